/*
 * Manages the receipt-detail screen's edits, display and follow-up actions around the receipt
 * grids. The main path is the checkbox handler. It moves the summed insured self-pay amount out
 * of, or back into, one non-insurance treatment row in gridView3. The bolBiboSubCalc flag blocks
 * re-entry while that runs. Grid draw and style handlers colour receipt, treatment and plan rows,
 * and mouse movement over payment columns loads the approval details for a tooltip from
 * CreditReceipt2. Other helpers ask whether to send the after-treatment and after-receipt SMS
 * through a stored procedure, and check that a receipt key is still valid before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Util;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.Receipt
{
    // 수납 상세 내역
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs before the checkbox value changes, so Checked still holds the old state: unchecked
        /// means the self-pay is about to be subtracted, and checked means it is about to be added
        /// back. The change is cancelled when gridView1 has no focused row or a calculation is
        /// already running.
        /// </summary>
        private void chkBiboSubstract_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0 || bolBiboSubCalc) // GridView에서 선택된 행이 없으면 기본처리하지 않음
            {
                e.Cancel = true;
                return;
            }

            // Commits any pending cell edit in gridView1 so the receipt list summed below holds
            // the values just typed.
            gridView1.UpdateCurrentRow();
            gridView1.CloseEditor();
            try
            {
                // Sets the guard and locks the checkbox so that changes made by this handler, or
                // clicks made during it, cannot start a second calculation.
                bolBiboSubCalc = true;
                chkBiboSubstract.ReadOnly = true;

                // Sums over every receipt row, taking SelfPrice, or InsSelfPrice when SelfPrice is
                // 0 or less. For example, rows (3000, 5000) and (0, 4000) give 3000 + 4000 = 7000.
                int decSelfPrice = ((List<Receipt>)GrdReceipt.DataSource).Sum(r => r.SelfPrice + (r.SelfPrice > 0 ? 0 : r.InsSelfPrice));

                if (!chkBiboSubstract.Checked)
                {
                    // Commas are stripped so formatted amounts such as "12,000" parse, with 0
                    // passed as the fallback value.
                    int decInsSelfPrice = StringExplnce.ToInt(txtInsSelfPrice.Text.Replace(",", ""), 0);
                    bool bolCheck = false;
                    // Picks the first treatment row that can absorb the whole amount. Only that
                    // row is changed, and the loop stops there.
                    for (int i = 0; i < gridView3.RowCount; i++)
                    {
                        int nonInsurPrice = (int)gridView3.GetRowCellValue(i, "NonInsurancePrice");
                        // Rows whose AUD is "NA" have their TreatPrice compared instead of
                        // NonEtcPrice.
                        int nonEtcPrice = gridView3.GetRowCellValue(i, "AUD").Equals("NA") ? (int)gridView3.GetRowCellValue(i, "TreatPrice") : (int)gridView3.GetRowCellValue(i, "NonEtcPrice");

                        // A positive NonInsurancePrice is tried first, and NonEtcPrice is tried
                        // only if it is too small. With a sum of 7000 and NonInsurancePrice 10000,
                        // TreatPrice and NonInsurancePrice become 3000 and SubstractSelfPrice
                        // records 7000.
                        if (nonInsurPrice > 0)
                        {
                            if (nonInsurPrice >= decSelfPrice)
                            {
                                // The displayed self-pay drops by the same amount. With an insured
                                // self-pay of 9000 and a sum of 7000, it shows 2000.
                                txtSelfPrice.Text = System.Convert.ToString(decInsSelfPrice - decSelfPrice);
                                txtNonTreatPrice.Text = System.Convert.ToString(nonInsurPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "TreatPrice", nonInsurPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonInsurancePrice", nonInsurPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "SubstractSelfPrice", decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonInsurancePrice", nonInsurPrice - decSelfPrice);

                                bolCheck = true;
                                break;
                            }
                            else if (nonEtcPrice >= decSelfPrice)
                            {
                                txtSelfPrice.Text = System.Convert.ToString(decInsSelfPrice - decSelfPrice);
                                txtNonTreatPrice.Text = System.Convert.ToString(nonInsurPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "TreatPrice", nonEtcPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonEtcPrice", nonEtcPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "SubstractSelfPrice", decSelfPrice);

                                bolCheck = true;
                                break;
                            }
                        }
                        else
                        {
                            // With no non-insurance amount, the row qualifies only through its
                            // NonEtcPrice, or its TreatPrice when AUD is "NA".
                            if (nonEtcPrice >= decSelfPrice)
                            {
                                txtSelfPrice.Text = System.Convert.ToString(decInsSelfPrice - decSelfPrice);
                                txtNonTreatPrice.Text = System.Convert.ToString(nonInsurPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "TreatPrice", nonEtcPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonEtcPrice", nonEtcPrice - decSelfPrice);
                                gridView3.SetRowCellValue(i, "SubstractSelfPrice", decSelfPrice);
                                bolCheck = true;
                                break;
                            }
                        }
                    }

                    // No row was large enough. The user is told and the grid keeps its values.
                    if (!bolCheck)  // 처리할 수 있는 데이터가 없으면
                    {
                        iProMessageBox.Show("보험 본인부담금보다 큰 비보험 진료가 없어 처리할 수 없습니다. ");
                        chkBiboSubstract.Checked = false;
                        return;
                    }
                }
                else
                {
                    // Reverse path: the current self-pay text is read back and the same sum is
                    // added to it and to the first row that passes the same comparisons on its
                    // current, already reduced, amounts.
                    int decNonSelfPrice = StringExplnce.ToInt(txtSelfPrice.Text.Replace(",", ""), 0);

                    for (int i = 0; i < gridView3.RowCount; i++)
                    {
                        int nonInsurPrice = (int)gridView3.GetRowCellValue(i, "NonInsurancePrice");
                        int nonEtcPrice = gridView3.GetRowCellValue(i, "AUD").Equals("NA") ? (int)gridView3.GetRowCellValue(i, "TreatPrice") : (int)gridView3.GetRowCellValue(i, "NonEtcPrice");

                        if (nonInsurPrice > 0)
                        {
                            // The row gets the sum added back and its SubstractSelfPrice is reset
                            // to 0. With NonInsurancePrice 3000 and a sum of 7000, the row returns
                            // to 10000.
                            if (nonInsurPrice >= decSelfPrice)
                            {
                                txtSelfPrice.Text = System.Convert.ToString(decNonSelfPrice + decSelfPrice);
                                txtNonTreatPrice.Text = System.Convert.ToString(nonInsurPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "TreatPrice", nonInsurPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonInsurancePrice", nonInsurPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "SubstractSelfPrice", 0);
                                gridView3.SetRowCellValue(i, "NonInsurancePrice", nonInsurPrice + decSelfPrice);

                                // An empty AUD marks the row "U" so that a later save treats it as
                                // changed. Rows that already carry a flag keep it.
                                if (gridView3.GetRowCellValue(i, "AUD").Equals(""))
                                    gridView3.SetRowCellValue(i, "AUD", "U");

                                break;
                            }
                            else if (nonEtcPrice >= decSelfPrice)
                            {
                                txtSelfPrice.Text = System.Convert.ToString(decNonSelfPrice + decSelfPrice);
                                txtNonTreatPrice.Text = System.Convert.ToString(nonEtcPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "TreatPrice", nonEtcPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonEtcPrice", nonEtcPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "SubstractSelfPrice", 0);

                                if (gridView3.GetRowCellValue(i, "AUD").Equals(""))
                                    gridView3.SetRowCellValue(i, "AUD", "U");

                                break;
                            }
                        }
                        else
                        {
                            if (nonEtcPrice >= decSelfPrice)
                            {
                                txtSelfPrice.Text = System.Convert.ToString(decNonSelfPrice + decSelfPrice);
                                txtNonTreatPrice.Text = System.Convert.ToString(nonEtcPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "TreatPrice", nonEtcPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "NonEtcPrice", nonEtcPrice + decSelfPrice);
                                gridView3.SetRowCellValue(i, "SubstractSelfPrice", 0);

                                if (gridView3.GetRowCellValue(i, "AUD").Equals(""))
                                    gridView3.SetRowCellValue(i, "AUD", "U");

                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ce)
            {
                iProMessageBox.Show(ce.Message);
            }
            finally
            {
                // Runs on every exit, including the early return, so the guard and the read-only
                // lock are always released. DoEvents then processes pending window messages.
                bolBiboSubCalc = false;
                chkBiboSubstract.ReadOnly = false;
                Application.DoEvents();
            }
        }

        private void chkBiboSubstract_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void gridView6_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each time the second tab page is selected, mfnCommonOpenGalreria is called again.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
                mfnCommonOpenGalreria();
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is passed to KeyObjectMgr with the flag set to true.
            KeyObjectMgr.InputOnlyNumber_KeyPress(sender, e, true);
        }

        private void txtRate_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so each keystroke pushes the rate text into the
            // DiscountRate column and then calls mfnTodayDiscount.
            mfnRowChange(txtRate.Text, "DiscountRate");
            mfnTodayDiscount();
        }
        
        private void repTxtPercent_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repTxtPercent_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void repDoctor_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void simpleButton1_MouseUp(object sender, MouseEventArgs e)
        {
            // The print menu opens at the click point, which is relative to the button.
            contPrint.Show(simpleButton1, e.Location);
        }

        private void tsmPrint1_Click(object sender, EventArgs e)
        {
            // The clicked menu item's caption is passed to ShowBill, so each item that uses this
            // handler picks its bill by its text.
            ShowBill(((ToolStripMenuItem)sender).Text);
        }

        private void btnCardPrint_MouseUp(object sender, MouseEventArgs e)
        {
            CmsCardPrint.Show(btnCardPrint, e.Location);
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Rows whose ReceiptPlan is "Y" get only their TreatDate cell tinted.
            if (gridView1.GetRowCellValue(e.RowHandle, "ReceiptPlan").ToString().Equals("Y"))
            {
                if (e.Column.FieldName.ToString() == "TreatDate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
                }
            }
        }

        private void gridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Hides the sort arrow in every header of gridView1.
            foreach (DevExpress.Utils.Drawing.DrawElementInfo dei in e.Info.InnerElements)
            {
                if (dei.ElementInfo is DevExpress.Utils.Drawing.SortedShapeObjectInfoArgs)
                {
                    dei.Visible = false;
                }
            }
            // Bounds are recalculated after the glyph is hidden, so the header content is laid out
            // without it.
            e.Painter.CalcObjectBounds(e.Info);
        }

        private void gridView3_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles, such as group or new-item rows, are left to default drawing.
            if (e.RowHandle < 0) return;
            // Payment columns that are shaded. The same set drives the tooltip in
            // gridView3_MouseMove.
            HashSet<string> targetColumns = new HashSet<string>
            {
                "DiscountPrice", "DiscountRate", "CardPrice", "CashPrice", "OnlinePrice", "Done", "Vat"
            };

            int intGroupRow = Convert.ToInt32(gridView3.GetRowCellValue(e.RowHandle, "ColorRow").ToString());
            // Only rows tied to a credit receipt (CreditReceiptID not "0") with a nonzero ColorRow
            // are recoloured.
            if (gridView3.GetRowCellValue(e.RowHandle, "CreditReceiptID").ToString() != "0" && intGroupRow != 0) // CreditReceiptID 가 0이 아닌 경우만 수납정보 Row 색상변경
            {
                if (targetColumns.Contains(e.Column.FieldName))
                {
                    // 1차 강조: CreditReceiptID 가 여러 건이면 번갈아 색상 표시
                    if (((List<Receipt>)GrdReceipt.DataSource).Where(r => r.CreditReceiptID != "0").GroupBy(r => r.CreditReceiptID).Count() > 1)
                    {
                        System.Drawing.Color groupColor = intGroupRow % 2 == 0 ? System.Drawing.Color.FromArgb(240, 240, 240) : System.Drawing.Color.FromArgb(200, 200, 200);
                        e.Appearance.BackColor = groupColor;
                        e.Appearance.Options.UseBackColor = true;
                    }
                    else // 2차 강조
                    {
                        // With a single credit receipt, every linked row gets the same light grey.
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                        e.Appearance.Options.UseBackColor = true;
                    }
                }
                else
                {
                    // Non-payment columns of linked rows are painted plain white.
                    e.Appearance.BackColor = System.Drawing.Color.White;
                    e.Appearance.Options.UseBackColor = true;
                }
            }
        }

        private void gridView3_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            HashSet<string> targetColumns = new HashSet<string>
            {
                "DiscountPrice", "DiscountRate", "CardPrice", "CashPrice", "OnlinePrice", "Done", "Vat"
            };

            if (hitInfo.InRowCell && hitInfo.Column != null && targetColumns.Contains(hitInfo.Column.FieldName))
            {
                // int.MinValue is the grid's invalid row handle, so no lookup is done for it.
                if (hitInfo.RowHandle == int.MinValue) return;
                // Every mouse move over a payment cell runs a database query for the row's credit
                // receipt.
                DataRow creditRow = mfnToolTipCreditInfo(hitInfo.RowHandle);
                if (creditRow != null)
                {
                    // ConfirmDate is read as at least eight digits and split 4-2-2 into
                    // year-month-day with hyphens.
                    string toolTipText = $"승인일자 : " + creditRow["ConfirmDate"].ToString().Substring(0, 4) + "-" + creditRow["ConfirmDate"].ToString().Substring(4, 2) + "-" + creditRow["ConfirmDate"].ToString().Substring(6, 2) + Environment.NewLine;
                    toolTipText += "승인번호 : " + creditRow["ConfirmNum"].ToString() + Environment.NewLine;
                    // ServiceGubun "CC" adds the card name and labels the number as a card number.
                    // Any other value labels it as a cash-receipt number.
                    if(creditRow["ServiceGubun"].Equals("CC")) toolTipText += "카드명 : " + creditRow["CardName"].ToString() + Environment.NewLine;
                    toolTipText += (creditRow["ServiceGubun"].Equals("CC") ? "카드번호 : " : "현금영수증번호 : ") + creditRow["CardNumber"].ToString() + Environment.NewLine;
                    // TotalAmount must parse as an int. It is shown with group separators, so
                    // 15000 becomes "15,000".
                    toolTipText += "승인금액 : " + int.Parse(creditRow["TotalAmount"].ToString()).ToString("N0");

                    // 툴팁을 화면에 표시
                    toolTipController1.ShowHint(toolTipText, view.GridControl.PointToScreen(e.Location));
                }
                else
                    toolTipController1.HideHint();
            }
            else
            {
                // 마우스가 타겟 컬럼 외의 공간에 있을 경우 툴팁 숨기기
                toolTipController1.HideHint();
            }
        }

        /// <summary>
        /// Loads the CreditReceipt2 row for the given gridView3 row's CreditReceiptID through a
        /// bound parameter. Returns the first match, or null when the grid is empty or nothing
        /// matches.
        /// </summary>
        private DataRow mfnToolTipCreditInfo(int rowHandle)
        {
            if (gridView3.RowCount <= 0) return null;

            DataRow creditRow;
            string strSql = @"SELECT * FROM CreditReceipt2 WHERE CreditReceiptID = @iCreditReceiptID";

            var sqlParamCol = new List<MySqlParameter>();
            sqlParamCol.Add(new MySqlParameter("@iCreditReceiptID", gridView3.GetRowCellValue(rowHandle, "CreditReceiptID").ToString()));

            DataTable creditDt = Sql.ExecuteData(strSql, sqlParamCol);
            if (creditDt.Rows.Count > 0)
                creditRow = creditDt.Rows[0];
            else
                creditRow = null;

            return creditRow;
        }

        private void btnGroupSet_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal and disposed when it closes.
            using (CreateReceiptSetting crs = new CreateReceiptSetting())
            {
                crs.StartPosition = FormStartPosition.CenterScreen;
                crs.ShowDialog(this);
            }
            // Combo data is reloaded after the dialog closes so that changes made there appear in
            // the lookups.
            mfnFillComboData();
        }

        private void repReceiptGubun_EditValueChanged(object sender, EventArgs e)
        {
            // Runs only when the focused row's current ReceiptCode appears as a Code in the third
            // combo table.
            if (mdsCombo.Tables[2].Select("Code = '" + gridView3.GetFocusedRowCellValue("ReceiptCode").ToString() + "'").Length > 0)
            {
                var lookUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
                var strName = lookUpEdit.EditValue.ToString();
                // Singo becomes "Y" only when the newly selected code's Desc3 is "Y", and "N"
                // otherwise.
                gridView3.SetFocusedRowCellValue("Singo", mdsCombo.Tables[2].Select("Code = '" + strName + "'")[0]["Desc3"].Equals("Y") ? "Y" : "N");

                // An empty AUD is marked "U" so the row is saved as an update.
                if (gridView3.GetFocusedRowCellValue("AUD").ToString().Equals(""))
                    gridView3.SetFocusedRowCellValue("AUD", "U");
            }
        }

        /// <summary>
        /// Asks, from the result table dtSMSChk, whether to send the after-treatment ("I") and
        /// after-receipt ("R") automatic messages. The table must have at least one row because the
        /// first and last rows are read directly.
        /// </summary>
        private void mfnSMSChk(DataTable dtSMSChk)
        {
            string strMsgSendId = this._selectPatient.ID;
            string strMsg = "";
            string strPop = "";
            string strDup = "";
            string strDupCheck = "";
            string strDupSubject = "";
            string strDupList = ""; //전송 대상
            // After every "OK" is removed, a non-empty first cell in the first row means there is
            // something to ask about after treatment. A value of just "OK", or an empty one, skips
            // this part.
            if (!dtSMSChk.Rows[0][0].ToString().Replace("OK", "").Equals(""))   // 진료후 자동문자
            {
                if (dtSMSChk.Select("MsgGubun = 'I'").Length > 0)
                {
                    if (!dtSMSChk.Select("MsgGubun = 'I'")[0][0].ToString().Replace("OK" , "").Equals(""))
                    {
                        strMsg = "진료 내역 중 '진료 후 자동 문자 전송'에 포함된 항목이 있습니다." + Environment.NewLine;
                        foreach (DataRow dr in dtSMSChk.Select("MsgGubun = 'I'"))
                        {
                            // Every "I" row's subject is added to the target list, for example
                            // "[A], [B]".
                            strDupList += (strDupList.Equals("") ? "전송 대상 : " : ", ") + "[" + dr["MsgSubject"].ToString() + "]";
                            // DupFlag "Y" subjects go into the already-sent-today list and DupFlag
                            // "N" subjects go into the list offered for sending.
                            if (dr["DupFlag"].ToString().Equals("Y")) // 중복 포함 문자전송
                            {
                                strDupCheck += (strDupCheck.Equals("") ? "" : ", ") + "[" + dr["MsgSubject"].ToString() + "]";
                            }
                            else if (dr["DupFlag"].ToString().Equals("N")) // 팝업 - 문자전송 ? - 보낼택목에서 중복 제외
                            {
                                strDup += (strDup.Equals("") ? "" : ", ") + "[" + dr["MsgSubject"].ToString() + "]";
                            }
                        }
                        strMsg += strDupList;
                        if(strDupCheck != "") strMsg += Environment.NewLine + "오늘 전송한 항목 : " + strDupCheck;

                        // With no "N" rows, everything was already sent today, so the prompt
                        // becomes a boxed warning asking whether to send anyway.
                        if (dtSMSChk.Select("MsgGubun = 'I' AND DupFlag = 'N'").Length <= 0) // 중복제외 dr 조건에 해당되는 데이터가 없는경우
                        {
                            strMsg += Environment.NewLine + Environment.NewLine + "*********************************************************************" + Environment.NewLine;
                            strMsg += "오늘 '진료 후 자동 문자전송'을 한 내역이 있습니다." + Environment.NewLine + "그래도 전송하시겠습니까?";
                            strMsg += Environment.NewLine + "*********************************************************************";
                        }
                        else
                        {
                            strMsg += Environment.NewLine + Environment.NewLine + strDup +" 문자를 전송하시겠습니까?";
                        }

                        // Only when both already-sent and not-yet-sent subjects exist is the
                        // already-sent list passed to the procedure. Otherwise an empty subject
                        // string is passed.
                        if (dtSMSChk.Select("MsgGubun = 'I' AND DupFlag = 'N'").Length > 0 && dtSMSChk.Select("MsgGubun = 'I' AND DupFlag = 'Y'").Length > 0)
                        {
                            strDupSubject = strDupCheck;
                        }

                        if (iProMessageBox.Show(strMsg, "진료 후 자동 문자 전송", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)                        
                        {
                            // The treatment date goes to the procedure without hyphens.
                            mfnTreatReceiptMsg("I", strMsgSendId, gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", ""), strDupSubject);
                        }
                    }
                }
            }

            // The after-receipt check reads the last row, which is the same row as the first when
            // the table has only one row.
            if (!dtSMSChk.Rows[dtSMSChk.Rows.Count - 1][0].ToString().Replace("OK", "").Equals("")) // 수납후 자동문자
            {
                if (dtSMSChk.Select("MsgGubun = 'R'").Length > 0)
                {
                    if (!dtSMSChk.Select("MsgGubun = 'R'")[0][0].ToString().Replace("OK", "").Equals(""))
                    {
                        strMsg = "";
                        // Only the first "R" row's DupFlag decides between the repeat-send warning
                        // and the plain question.
                        if (dtSMSChk.Select("MsgGubun = 'R'")[0]["DupFlag"].ToString().Equals("Y"))
                        {
                            strMsg += "********************************************************" + Environment.NewLine;
                            strMsg += "오늘 '수납 후 자동 문자 전송'을 한 내역이 있습니다." + Environment.NewLine + "그래도 전송하시겠습니까?" + Environment.NewLine;
                            strMsg += "********************************************************";
                        }
                        else
                            strMsg = "'수납 후' 자동 문자를 전송하시겠습니까?";

                        if (iProMessageBox.Show(strMsg, "수납 후 자동 문자 전송", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            mfnTreatReceiptMsg("R", strMsgSendId, gridView1.GetFocusedRowCellValue("ReceiptDate").ToString(), "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls the save procedure with the message type ("I" or "R"), the patient ID, the date
        /// with hyphens removed, and the duplicate subject list.
        /// </summary>
        private void mfnTreatReceiptMsg(string strGubun, string strMsgSendId, string strMsgSendDate, string strDupSubject)
        {
            var sqlParamCol = new List<MySqlParameter>();
            sqlParamCol.Add(new MySqlParameter("@iWorkingTag", strGubun));
            sqlParamCol.Add(new MySqlParameter("@iID", strMsgSendId));
            sqlParamCol.Add(new MySqlParameter("@iTreatDate", strMsgSendDate.Replace("-", "")));
            sqlParamCol.Add(new MySqlParameter("@iDupSubject", strDupSubject));

            var dtResult = Sql.ExecuteData("CALL str_CreateAfterSendReceiptSMS_Save (@iWorkingTag, @iID, @iTreatDate, @iDupSubject)", sqlParamCol);
            // A first column other than "OK" means failure, and the second column holds the text
            // shown to the user.
            if (dtResult.Rows[0][0].ToString() != "OK")
            {
                iProMessageBox.Show(dtResult.Rows[0][1].ToString());
            }
        }

        /// <summary>
        /// Returns true only if a Receipt row with this key still has Valid = 'Y'. Otherwise it
        /// tells the user the receipt was changed or deleted elsewhere and must be reloaded, and
        /// returns false.
        /// </summary>
        private bool mfnSaveDateChk(string strReceiptKey)
        {
            string strSql = @"SELECT Valid FROM Receipt WHERE ReceiptKey = @iReceiptKey AND Valid = 'Y'";

            var sqlParamCol = new List<MySqlParameter>();
            sqlParamCol.Add(new MySqlParameter("@iReceiptKey", strReceiptKey));

            DataTable dtSaveChk = Sql.ExecuteData(strSql, sqlParamCol);
            if (dtSaveChk.Rows.Count <= 0)
            {
                iProMessageBox.Show("다른 자리에서 수정/삭제한 수납내역입니다. 다시 조회 후 저장해 주세요.");
                return false;
            }
            else return true;
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only the focused row gets the highlight colour and black text.
            if (e.RowHandle == gridView1.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.ForeColor = System.Drawing.Color.Black; 
                e.Appearance.Options.UseForeColor = true;
                // HighPriority lets this style override cell-level colours set by other style
                // handlers.
                e.HighPriority = true;
            }
        }

        private void gridView6_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles, such as group or new-item rows, keep default styling.
            if (e.RowHandle < 0) return;
            string focusedPlan = gridView6.GetFocusedRowCellValue("PlanName")?.ToString();
            string planName = gridView6.GetRowCellValue(e.RowHandle, "PlanName")?.ToString();

            // Rows sharing the focused row's PlanName are treated as one plan. Their PlanName
            // cells turn grey, and a plan row whose PlanDate is "미수금" also tints its PlanDate and
            // TotalPrice cells.
            if (!string.IsNullOrEmpty(focusedPlan) && focusedPlan == planName)
            {
                if (e.Column.FieldName == "PlanName")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                    e.Appearance.Options.UseBackColor = true;
                }
                if (gridView6.GetRowCellValue(e.RowHandle, "PlanDate")?.ToString() == "미수금")
                {
                    if (e.Column.FieldName == "PlanDate" || e.Column.FieldName == "TotalPrice")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
                        e.Appearance.Options.UseBackColor = true;
                    }
                }
            }
            else if (gridView6.GetRowCellValue(e.RowHandle, gridView6.Columns["PlanDate"]).ToString().Equals("미수금"))
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
