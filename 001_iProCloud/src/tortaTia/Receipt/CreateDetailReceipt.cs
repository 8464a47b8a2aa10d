using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.GALRERIAPopUp;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        /// <summary>
        /// Deletes the focused payment line. If the line carries a CreditReceiptID other than empty
        /// or "0", the approval is cancelled first, and every line sharing that ID is then deleted
        /// together. A plain line is deleted on its own with flag false.
        /// </summary>
        private void 수납취소ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.ReceiptAuthor.Delete)
                return; //권한 없음

            // With no lines, FocusedRowHandle would not point at a real row, so the handler stops
            // here.
            if (gridView3.RowCount <= 0)
                return;

            string strCreditReceiptID = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CreditReceiptID").ToString();
            //카드/현금영수증 취소//
            if (!string.IsNullOrEmpty(strCreditReceiptID) && strCreditReceiptID != "0")
            {
                // If the approval cancel fails, the failure is logged with code 902 and nothing is
                // deleted, so local data still matches the approval.
                if (!mfnCreditReceiptCancel(strCreditReceiptID, gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CreditReceipt2").ToString(), false))
                {
                    Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID,
                    gridView1.GetFocusedRowCellValue("TreatDate").ToString() + " 카드/현영취소줄단위취소실패", 902, Convert.ToInt32(strCreditReceiptID),
                                      "WorkGubun : " + gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CreditReceipt2").ToString());
                    return;
                }
                else
                {
                    // The date is captured before mfnCommonOpen reloads the grids, so the same
                    // treatment date can be refocused afterwards.
                    string strTreatDate = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "TreatDate").ToString();

                    // Each line is matched by ID. For example, lines with IDs "5", "5" and "0",
                    // with ID "5" cancelled, leads to deleteReceipt on the first two rows only.
                    for (int i = 0; i < gridView3.RowCount; i++)
                    {
                        if (gridView3.GetRowCellValue(i, "CreditReceiptID").ToString() == strCreditReceiptID)
                        {
                            Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID,
                                   gridView1.GetFocusedRowCellValue("TreatDate").ToString() + " 카드/현영취소줄단위삭제", 902, Convert.ToInt32(strCreditReceiptID),
                                   "WorkGubun : " + gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CreditReceipt2").ToString());
                            deleteReceipt(i, true);
                        }
                    }
                    // Reloads the date list; the loop below then finds the row whose TreatDate
                    // equals the saved value and focuses it.
                    mfnCommonOpen("");
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        if (gridView1.GetRowCellValue(i, "TreatDate").Equals(strTreatDate))
                        {
                            gridView1.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
            }
            else
                deleteReceipt(gridView3.FocusedRowHandle, false);
        }

        /// <summary>
        /// Deletes every payment line of the focused treatment date. It checks the delete
        /// permission, asks for confirmation, cancels all linked card and cash-receipt approvals,
        /// and deletes the lines only if every cancel succeeded.
        /// </summary>
        private void TsmiReceiptDel_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.ReceiptAuthor.Delete)
                return; //권한 없음

            // A negative handle means no date row is focused, so there is no date to show in the
            // prompt or to delete.
            if (gridView1.FocusedRowHandle < 0)
                return;

            if (gridView3.RowCount <= 0)
                return;

            if (iProMessageBox.Show(iProCloud.Util.Common.getHangleDate(gridView1.GetFocusedRowCellValue("TreatDate").ToString()) + " 수납내역을 삭제하시겠습니까?",
                                    "수납삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                return;

            // bol stays true only while deletion may go ahead; a refused prompt or any failed
            // cancel sets it to false.
            bool bol = true;
            // Lines with ID "0" have no approval. The rest are grouped by CreditReceiptID, so each
            // approval is cancelled once. For example, IDs "5", "5", "7" and "0" give two entries,
            // "5" and "7".
            List<Receipt> lstReceipt = (((List<iProCloud.Receipt.Receipt>)GrdReceipt.DataSource).Where(r => r.CreditReceiptID != "0")).GroupBy(group => group.CreditReceiptID)
                                                                              .Select(r => new Receipt()
                                                                              {
                                                                                  CreditReceiptID = r.Max(n => n.CreditReceiptID),
                                                                                  CreditReceipt2 = r.Max(n => n.CreditReceipt2)
                                                                              }).ToList();
            //카드/현금영수증 취소//
            if (lstReceipt.Count > 0)
            {
                // bolCancel is set only when more than one approval exists; it triggers the extra
                // Yes/No prompt and is passed on to mfnCreditReceiptCancel.
                bool bolCancel = false;
                string strMsg = "";
                if (lstReceipt.Count > 1)
                {
                    bolCancel = true;
                    // Only the first group's CreditReceipt2 prefix picks the warning text. "F1",
                    // "G1" and "D1" give the card message, and "H1", "H3", "G3" and "D3" give the
                    // cash-receipt message.
                    string strFrist = lstReceipt.First().CreditReceipt2;    //첫번째 값만 비교
                    // The null/empty guard keeps Substring from running on a missing value.
                    if (!string.IsNullOrEmpty(strFrist))
                        strFrist = strFrist.Substring(0, 2);

                    if (strFrist == "F1" || strFrist == "G1" || strFrist == "D1")   //신용카드 승인
                    {
                        strMsg = "카드 승인 건입니다. 취소 시 당일의 카드 승인 내역이 모두 취소됩니다.\r\n카드승인을 취소하시겠습니까?";
                    }
                    else if (strFrist == "H1" || strFrist == "H3" || strFrist == "G3" || strFrist == "D3")   //현금영수증 발행
                    {
                        strMsg = "현금영수증 발행건입니다. 취소 시 당일의 승인 내역이 모두 취소됩니다.\r\n현금영수증 발행을 취소하시겠습니까?";
                    }
                }

                // With a single approval there is no second prompt, and the cancel runs at once
                // with bolCancel false.
                if (!bolCancel || (bolCancel && iProMessageBox.Show(strMsg, "주의!", MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    foreach (Receipt item in lstReceipt)
                    {
                        if (!mfnCreditReceiptCancel(item.CreditReceiptID, item.CreditReceipt2, bolCancel))
                        {
                            bol = false;
                            Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID,
                                    gridView1.GetFocusedRowCellValue("TreatDate").ToString() + "카드/현영취소일별취소실패", 902, Convert.ToInt32(item.CreditReceiptID),
                                                         "WorkGubun : " + item.CreditReceipt2);
                            // The loop stops at the first failure, so approvals after it stay
                            // uncancelled and bol blocks the deletion below.
                            break;  //취소실패시 수납 취소 하지 않음
                        }
                    }
                }
                else
                    bol = false;
            }

            if (bol)
            {
                // Every line of the date is deleted. A cancel log entry is written for each line
                // only when approvals existed.
                for (int i = 0; i < gridView3.RowCount; i++)
                {
                    if (lstReceipt.Count > 0)
                        Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID,
                            gridView1.GetFocusedRowCellValue("TreatDate").ToString() + " 카드/현영취소일단위삭제", 902, Convert.ToInt32(gridView3.GetRowCellValue(i, "CreditReceiptID").ToString()),
                                "WorkGubun : " + gridView3.GetRowCellValue(i, "CreditReceipt2").ToString());

                    deleteReceipt(i, true);
                }

                // The date is taken before mfnCommonOpen reloads, then used to focus the same row
                // again.
                string strTreatDate= gridView1.GetFocusedRowCellValue("TreatDate").ToString();
                mfnCommonOpen("");
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.GetRowCellValue(i, "TreatDate").Equals(strTreatDate))
                    {
                        gridView1.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// When the deduction checkbox chkBiboSubstract is on, an unchanged line (AUD empty) with a
        /// nonzero SubstractSelfPrice cannot have its TreatPrice edited. The editor's old value is
        /// put back instead of rejecting the input.
        /// </summary>
        private void gridView3_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            GridView view = sender as GridView;

            if (chkBiboSubstract.Checked &&
                gridView3.GetFocusedRowCellValue("AUD").ToString().Equals("") &&
                view.FocusedColumn.FieldName == "TreatPrice" &&
                !string.IsNullOrEmpty(gridView3.GetFocusedRowCellValue("SubstractSelfPrice").ToString()) &&
                gridView3.GetFocusedRowCellValue("SubstractSelfPrice").ToString() != "0")
            {
                BaseEdit currentEditor = view.ActiveEditor;
                // OldEditValue is the value before this edit. Without an active editor, the grid's
                // current value is used instead.
                object value = (currentEditor != null) ? currentEditor.OldEditValue : view.GetFocusedValue();
                e.Value = value;
                // Marking the value valid with the old value lets the editor close without an
                // error icon, and the message explains why the edit was undone.
                e.Valid = true;
                e.ErrorText = string.Empty;

                iProMessageBox.Show("보험 본인부담금 차감 수납건 입니다. 금액을 변경할 수 없습니다.");
            }
        }

        /// <summary>
        /// Reacts to an edited payment line: it marks the line as changed and, depending on the
        /// column, updates linked cells or recomputes the totals.
        /// </summary>
        private void gridView3_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gridView3.RowCount <= 0)
                return;

            // Changes to ReceiptPrice return before any marking or recalculation takes place.
            if (e.Column.FieldName == "ReceiptPrice")
                return;

            // An empty AUD means an untouched line; it becomes "U" so that it is saved as an
            // update.
            if (gridView3.GetFocusedRowCellValue("AUD").ToString().Equals(""))
                gridView3.SetFocusedRowCellValue("AUD", "U");

            if (e.Column.FieldName == "TreatGubun")    //요양/비급여 구분//
            {
                // A line whose AUD starts with "N" switches to "I" when its category is set to
                // "00".
                if (e.Value.ToString() == "00")  //예비자료
                {
                    if (gridView3.GetFocusedRowCellValue("AUD").ToString().StartsWith("N"))
                        gridView3.SetFocusedRowCellValue("AUD", "I");
                }
            }
            else if (e.Column.FieldName == "Doctor")  //진료담당자//
            {
                string strDoctorCode = gridView3.GetFocusedRowCellValue("Doctor").ToString();
                // The doctor code is looked up in the first combo table to fill ReceiptGroup. The
                // lookup expects a row with that Code to exist.
                if (!string.IsNullOrWhiteSpace(strDoctorCode))
                    gridView3.SetFocusedRowCellValue("ReceiptGroup", mdsCombo.Tables[0].Select("Code = '" + strDoctorCode + "'")[0]["ReceiptGroup"].ToString());
            }
            else if (e.Column.FieldName == "TreatPrice") //진료금액
            {
                // All lines' TreatPrice values are summed. For example, with lines of 10000 and
                // 5000, and with txtInsSelfPrice 3000 and txtUnionPrice 20000, the boxes become
                // NonTreat 12000, Treat 35000 and Self 15000.
                double dblTreatPrice = 0;

                for (int i = 0; i < gridView3.RowCount; i++)
                {
                    dblTreatPrice += Convert.ToDouble(gridView3.GetRowCellValue(i, "TreatPrice").ToString());
                }


                txtNonTreatPrice.Text = Convert.ToString(dblTreatPrice - Convert.ToInt32(txtInsSelfPrice.Text.Replace(",", "")));
                txtTreatPrice.Text = Convert.ToString(Convert.ToInt32(txtUnionPrice.Text.Replace(",", "")) + dblTreatPrice);
                txtSelfPrice.Text = Convert.ToString(dblTreatPrice);

                mfnTodayMisuReceive();
            }
            else if (e.Column.FieldName == "DiscountRate")
            {
                // The discount is TreatPrice times the rate over 100. For example, 20000 at rate
                // 15 gives DiscountPrice 3000.
                int intTreatPrice = Convert.ToInt32(gridView3.GetFocusedRowCellValue("TreatPrice"));

                gridView3.SetFocusedRowCellValue("DiscountPrice", intTreatPrice * Convert.ToDecimal(gridView3.GetFocusedRowCellValue("DiscountRate")) / 100);

                mfnTodayDiscount();
            }
            else if (e.Column.FieldName == "ReceiptCode")  //세부내역
            {
                // A change to the detail code needs no recalculation.
                return;
            }
            else if (e.Column.FieldName == "Receiptor" && gridView3.GetFocusedRowCellValue("HealthAppPrice").ToString() != "0") //건강보험 접수여부
            {
                // When a line already has a HealthAppPrice, a change of Receiptor marks it "H"
                // instead of running the totals.
                gridView3.SetFocusedRowCellValue("AUD", "H");
            }
            else
            {
                // Every other column refreshes the summed prices and the received amount.
                mfnSumPriceReceive();
                mfnReceiptPriceReceive();
            }
        }

        /// <summary>
        /// Replaces the grid's built-in menu with contReceipt at the mouse position, and hides the
        /// delete item when there are no dates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = false;

            if (gridView1.RowCount <= 0)
                TsmiReceiptDel.Visible = false;

            contReceipt.Show(Control.MousePosition);
        }

        private void contReceipt_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only if mfnPopUpMenuSet returns false; a true result cancels it.
            e.Cancel = mfnPopUpMenuSet();
        }

        /// <summary>
        /// Applies or removes a self-pay exemption or discount on the first line whose SelfPrice is
        /// above 0.
        /// </summary>
        private void chkExemption_CheckedChanged(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            // CloseEditor commits any value still in an open cell editor before the list is read.
            gridView3.CloseEditor();

            
            
            // Only lines with a positive SelfPrice qualify; if there are none, the checkbox change
            // does nothing.
            var lstItemSale = ((List<iProCloud.Receipt.Receipt>)GrdReceipt.DataSource).Where(r => r.SelfPrice > 0);
            if (!lstItemSale.Any())
                return;
            var lstItem = lstItemSale.ToList();

            if (chkExemption.Checked)
            {
                if (lstItem.Count <= 0)
                {
                    iProMessageBox.Show("면제/할인을 적용할 본인부담금이 없습니다.");
                }
                else
                {
                    // The dialog gets the first line's SelfPrice. A null Tag afterwards means no
                    // amount was entered, and the line is left unchanged.
                    using (var f = new CreateSelfPriceExem(lstItem[0].SelfPrice.ToString()))
                    {
                        f.StartPosition = FormStartPosition.CenterParent;
                        f.ShowDialog();

                        if (f.Tag != null)
                        {
                            // The entered amount may contain thousands separators, for example
                            // "3,000" becomes 3000.
                            lstItem[0].DiscountPrice = Convert.ToInt32(f.Tag.ToString().Replace(",", ""));
                            lstItem[0].ChargeChk = "Y";
                            // Only an untouched line (AUD empty) is set to "U", so AUD codes such
                            // as "I" or "H" are kept.
                            if (string.IsNullOrEmpty(lstItem[0].AUD.ToString())) lstItem[0].AUD = "U";
                            gridView3.RefreshData();
                            mfnSumPriceReceive();
                            mfnTodayDiscount();
                        }
                    }
                }
            }
            else
            {
                // Unchecking clears the discount on the same first qualifying line and recomputes
                // the totals.
                lstItem[0].DiscountPrice = 0;
                lstItem[0].ChargeChk = "N";
                if (string.IsNullOrEmpty(lstItem[0].AUD.ToString())) lstItem[0].AUD = "U";
                gridView3.RefreshData();
                mfnSumPriceReceive();
                mfnTodayDiscount();
                gridView3.RefreshData();
            }
        }

        /// <summary>
        /// Opens the plan dialog modally, then reloads the plans, the receipt dates and the patient
        /// info so the new plan shows up.
        /// </summary>
        private void btnPlanAdd_Click(object sender, EventArgs e)
        {
            using (var f = new CreateNewReceiptPlan(true))
            {
                f.PatientInfo = _selectPatient;
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();

                mfnCommonOpenPlan();
            }

            mfnCommonOpen("");
            mfnPatientInfo(_selectPatient.ID);
        }

        private void TsmiReceiptDel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the form once it is shown: it picks the card-terminal mode, decides whether card
        /// handling is routed to another PC, and then loads the patient and grid data.
        /// </summary>
        private void CreateDetailReceipt_Shown(object sender, EventArgs e)
        {
            btnKiosk.Visible = VariableMgr.Kiosk.gUseFlag;  //키오스크 사용유무
            // The calculation buttons' Tag is set to true here.
            btnCalcCard.Tag = true;
            btnCalcCash.Tag = true;
            btnCalcOnline.Tag = true;

            if (VariableMgr.NICE.gUseFlag || VariableMgr.Koces.gUseFlag)
            {
                //원격 카드 처리 설정값 불러들이기//
                string query = "";
                // Looks up this PC's MAC address in CreditRemote. A row with a non-empty
                // CreditMacNo means card work goes through that other machine.
                query = "SELECT CreditMacNo FROM CreditRemote WHERE MacNo = @MacNo AND IFNULL(CreditMacNo,'') != ''";

                DataTable dt = Sql.ExecuteData(query, new List<MySqlParameter>()
                    {
                        new MySqlParameter("@MacNo", iProCloud.Util.Common.getMacAddress())
                    });
                if (dt.Rows.Count > 0)
                {
                    mbolCreditRemote = true;
                    mstrRemoteMacAddr = dt.Rows[0][0].ToString();
                }
                else
                {
                    mbolCreditRemote = false;
                    mstrRemoteMacAddr = "";
                }

                //원격연동시 밴설치안내전표 인쇄X//
                btnCardPrint.Visible = !mbolCreditRemote;
            }
            else
            {
                mbolCreditRemote = false;
                mstrRemoteMacAddr = "";
            }

            // The Tag values "IC", "NEW" and "" set on the two credit buttons record which
            // terminal mode was set up.
            if (VariableMgr.NICE.gUseFlag)
            {
                if (NICECheck(mbolCreditRemote, mstrRemoteMacAddr))
                {
                    mfnInitNICEInfo();
                    btnCreditReceipt.Tag = "IC";
                    btnCreditReceipt.ToolTip = "NICE 카드 기기연동 수납시 클릭하여 주십시오";
                    btnCreditReceiptDone.Tag = "IC";
                    btnCreditReceiptDone.ToolTip = "현금영수증 NICE 기기연동 발행시 클릭하여 주십시오";
                }
            }
            else if (VariableMgr.Koces.gUseFlag)
            {
                // Only the Koces device with Gubun "D" keeps the remote setting. The other Koces
                // modes clear mbolCreditRemote and mstrRemoteMacAddr again.
                if (KocesICCheck(mbolCreditRemote, mstrRemoteMacAddr))
                {
                    mfnInitICKocesInfo();
                    if (VariableMgr.KocesDeviceInfo.Gubun.Equals("D"))
                    {
                        btnCreditReceipt.Tag = "NEW";
                        btnCreditReceipt.ToolTip = "KOCES NEW 카드 기기연동 수납시 클릭하여 주십시오";
                        btnCreditReceiptDone.Tag = "NEW";
                        btnCreditReceiptDone.ToolTip = "현금영수증 KOCES NEW 기기연동 발행시 클릭하여 주십시오";
                    }
                    else
                    {
                        btnCreditReceipt.Tag = "IC";
                        btnCreditReceipt.ToolTip = "KOCES IC 카드 기기연동 수납시 클릭하여 주십시오";
                        btnCreditReceiptDone.Tag = "IC";
                        btnCreditReceiptDone.ToolTip = "현금영수증 KOCES IC 기기연동 발행시 클릭하여 주십시오";
                        mbolCreditRemote = false;
                        mstrRemoteMacAddr = "";
                    }
                }
                else
                {
                    mfnInitKocesInfo();
                    btnCreditReceipt.Tag = "";
                    btnCreditReceipt.ToolTip = "KOCES 카드 기기연동 수납시 클릭하여 주십시오";
                    btnCreditReceiptDone.Tag = "";
                    btnCreditReceiptDone.ToolTip = "현금영수증 KOCES 기기연동 발행시 클릭하여 주십시오";
                    mbolCreditRemote = false;
                    mstrRemoteMacAddr = "";
                }
            }

            // An empty patient ID skips loading the patient info.
            if (_selectPatient.ID != "")
                mfnPatientInfo(_selectPatient.ID);

            mfnInitControl();
            mfnFillComboData();
            mfnCommonOpen("");
            // The gallery data loads only when the second tab is already selected.
            if (xtraTabControl1.SelectedTabPageIndex == 1)
                mfnCommonOpenGalreria();
            mfnCommonOpenPlan();
        }

        #region 진료내역 승인 취소
        /// <summary>
        /// 진료내역 승인 취소
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="strTreatDate"></param>
        /// <returns></returns>
        private bool RequestM5(string strId, string strTreatDate)
        {
            StringBuilder line = new StringBuilder();

            InsInfoMgr infomgr = new InsInfoMgr(strId);

            infomgr.TreatDate = strTreatDate;
            string query = "SELECT CfhcCfrNo , ReceiptID FROM HealthApp WHERE ID = @ID AND TreatDate = @TreatDate AND CancelFlag = 'N' ;";
            DataTable dtRow = iProCloud.Util.Sql.ExecuteData(query, new List<MySqlParameter>()
                {
                    new MySqlParameter("@ID", strId),
                    new MySqlParameter("@TreatDate", infomgr.TreatDate)
                });
            // Only the first matching row is used, and at least one row must exist for this line
            // to run.
            infomgr.CfhcCfrNo = dtRow.Rows[0][0].ToString();
            bool resultM5 = infomgr.RequestM5();
            if (resultM5)
            {
                //건강보험 승인 정보를 업데이트 한다.
                List<MySqlParameter> lstParm = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iCfhcCfrNo", dtRow.Rows[0][0].ToString()),
                        new MySqlParameter("@iReceiptID", dtRow.Rows[0][1].ToString()),
                        new MySqlParameter("@iUserID", LoginInfo.UserID),
                    };

                int intRow = _dbReceipt.ExecuteNonQuery("CreateHealthApproval", "C", lstParm);
                if (intRow > 0)
                {
                    // A work log entry with code 504 is written, holding the approval number.
                    Main.MakeWorkLog(this.Text,
                           strId,
                           gridView1.GetFocusedRowCellValue("ChartID").ToString(),
                           "진료내역승인취소",
                           504,
                           -1,
                           dtRow.Rows[0][0].ToString());

                    return true;
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Fills a new date row with today's date, zero amounts and empty text, so the row starts
        /// without null cells.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            gridView1.SetFocusedRowCellValue("TreatDate", DateTime.Now.ToShortDateString());
            gridView1.SetFocusedRowCellValue("ReceiptDate", DateTime.Now.ToShortDateString());
            gridView1.SetFocusedRowCellValue("TreatPrice", "0");
            gridView1.SetFocusedRowCellValue("UnionPrice", "0");
            gridView1.SetFocusedRowCellValue("SelfPrice", "0");
            gridView1.SetFocusedRowCellValue("NonInsurancePrice", "0");
            gridView1.SetFocusedRowCellValue("ReceiptPrice", "0");
            gridView1.SetFocusedRowCellValue("DiscountPrice", "0");
            gridView1.SetFocusedRowCellValue("MisuPrice", "0");
            gridView1.SetFocusedRowCellValue("Note", "");
            gridView1.SetFocusedRowCellValue("ReceiptKey", "");
            gridView1.SetFocusedRowCellValue("KioskReceiptID", "0");
            gridView1.SetFocusedRowCellValue("TodayPrice", "0");
        }

        /// <summary>
        /// Opens the prescription dialog for today. It asks for "A" (add) when no valid
        /// prescription exists and "U" when one does, and passes a doctor code.
        /// </summary>
        private void btnPrescription_Click(object sender, EventArgs e)
        {
            // The hyphens are removed from today's short date string, so the TreatDate form
            // depends on the current culture's date format.
            string strDate = DateTime.Now.ToShortDateString().Replace("-", "");
            string query = @"SELECT case when IFNULL(MAX(Seq), '') = '' then 'A'
                                            else 'U' end Tag, MAX(DoctorID) DoctorID FROM Prescription
	                WHERE TreatDate = @TreatDate AND ID = @ID AND Valid = 'Y'";

            // MAX over no rows still returns one row with NULL, so dt normally has a row, with Tag
            // 'A' and an empty DoctorID.
            DataTable dt = Sql.ExecuteData(query, new List<MySqlParameter>()
                {
                    new MySqlParameter("@TreatDate", strDate),
                    new MySqlParameter("@ID", _selectPatient.ID)
                });
            string doctorCode = dt.Rows.Count > 0 ? dt.Rows[0]["DoctorID"].ToString() : "";
            // Without a doctor on a prescription, the first payment line's Doctor is used, and an
            // empty code is used when there are no lines.
            if (string.IsNullOrWhiteSpace(doctorCode))
            {
                if (gridView3.RowCount > 0)
                {
                    doctorCode = gridView3.GetRowCellValue(0, "Doctor").ToString();
                }
                else
                {
                    doctorCode = "";
                }
            }
            using (var f = new CreatePrescription(strDate, dt.Rows.Count > 0 ? dt.Rows[0]["Tag"].ToString() : "A", doctorCode))
            {
                f.SelectPatient = _selectPatient;
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }

            dt.Dispose();
        }

        /// <summary>
        /// Adds a treatment date chosen in CreateAddNewReceipt. The handler needs the insert
        /// permission and an OK result.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.ReceiptAuthor.Insert)
                return; //권한 없음

            using (var CreateAddNewReceipt = new CreateAddNewReceipt())
            {
                CreateAddNewReceipt.StartPosition = FormStartPosition.CenterParent;
                CreateAddNewReceipt.ShowDialog();

                if (CreateAddNewReceipt.DialogResult == DialogResult.OK)
                {
                    string tag = (string)CreateAddNewReceipt.Tag;
                    // If gridView1 already lists that date, nothing is added, which keeps one row
                    // per date.
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        if (gridView1.GetRowCellValue(i, "TreatDate").ToString() == tag)
                            return;
                    }

                    addNewTreatDate((string)CreateAddNewReceipt.Tag);
                }
            }
        }

        /// <summary>
        /// Appends an empty Receipt for treatDate to the date list, focuses it and loads its
        /// details. An empty or blank date means today's short date.
        /// </summary>
        private void addNewTreatDate(string treatDate = "")
        {
            List<Receipt> ltReceiptDetails = (List<Receipt>)GrdReceiptDetail.DataSource;

            if (string.IsNullOrWhiteSpace(treatDate))
                treatDate = DateTime.Now.ToShortDateString();

            Receipt newDetail = new Receipt();
            newDetail.Chk = "N";
            newDetail.TreatDate = treatDate;
            newDetail.ReceiptDate = "";
            newDetail.TreatPrice = 0;
            newDetail.UnionPrice = 0;
            newDetail.SelfPrice = 0;
            newDetail.NonInsurancePrice = 0;
            newDetail.ReceiptPrice = 0;
            newDetail.DiscountPrice = 0;
            newDetail.MisuPrice = 0;
            newDetail.Note = "";
            newDetail.ReceiptKey = "0";
            newDetail.KioskReceiptID = "0";
            newDetail.TodayPrice = 0;
            newDetail.Doctor = _selectPatient.DoctorID;
            newDetail.ReceiptPlan = "N";
            newDetail.ChargeChk = "N";

            // With no list bound yet, a new one is created and bound below. An already bound list
            // only needs RefreshData to show the added item.
            if (ltReceiptDetails == null)
                ltReceiptDetails = new List<Receipt>();

            ltReceiptDetails.Add(newDetail);

            if (GrdReceiptDetail.DataSource == null)
                GrdReceiptDetail.DataSource = ltReceiptDetails;

            gridView1.RefreshData();
            // The first row whose TreatDate equals the new date gets the focus.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.GetRowCellValue(i, "TreatDate").Equals(treatDate))
                {
                    gridView1.FocusedRowHandle = i;
                    break;
                }
            }

            // Calls the grid click handler directly, with null arguments, to load the focused
            // date's lines.
            GrdReceiptDetail_Click(null, null);
        }
    }
}
