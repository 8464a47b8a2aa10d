/*
 * Loads a patient's treatment and plan grids, totals the receipt grid into text boxes, saves
 * edited receipt rows, deletes receipts and cancels card or cash-receipt approvals. The receipt
 * rows in gridView3 feed mfnSumPriceReceive, which fills the card, cash and online totals.
 * mfnReceiptPriceReceive and mfnTodayDiscount both end in mfnTodayMisuReceive, which reads those
 * text boxes back together with the stored mTotalMisu and mDayMisu. Saving, deleting and loading
 * all go through _dbReceipt with a procedure name and a one-letter mode, keyed by
 * _selectPatient.ID. After a successful save the form reloads its data and may update the visit
 * status and send a message to other clients.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using iProCloud.Model;
using iProCloud.Receipt.Koces;
using iProCloud.Receipt.Nice;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using static welroRen.VariableMgr;
using Microsoft.Ink;
using MySql.Data.MySqlClient;
using VALDATEC.IRO;
using Saraff.Twain;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using DevExpress.Utils;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        /// <summary>
        /// Runs mode "I" for the selected patient and binds the returned table straight to
        /// grdTreat, replacing whatever it showed before; after a save it is reloaded only when the
        /// second tab is selected.
        /// </summary>
        private void mfnCommonOpenGalreria()
        {
            List<MySqlParameter> pParmList = new List<MySqlParameter>();

            pParmList.Add(new MySqlParameter("@PatientID", _selectPatient.ID));

            DataTable dt = _dbReceipt.ExecuteData("CreateDetailReceipt", "I", pParmList);
            grdTreat.DataSource = dt;

        }
        private void mfnCommonOpenPlan()
        {
            List<MySqlParameter> pParmList = new List<MySqlParameter>();

            pParmList.Add(new MySqlParameter("@PatientID", _selectPatient.ID));

            DataTable dt = _dbReceipt.ExecuteData("CreateDetailReceipt", "P", pParmList);

            GrdPlan.DataSource = dt;
            gridView6.FocusedRowHandle = -1;
        }
        private void mfnSumPriceReceive()
        {
            if (!(gridView3.RowCount > 0)) return;
            // Commits a value still being typed in a cell, so the sums below include it.
            gridView3.CloseEditor();
            double dTreatPriceSum = 0;
            double dDiscountPriceSum = 0;
            double dCardPriceSum = 0;
            double dCashPriceSum = 0;
            double dOnlinePriceSum = 0;
            double dHealthAppPriceSum = 0;

            for (int i = 0; i < gridView3.RowCount; i++)
            {
                dTreatPriceSum += Convert.ToDouble(gridView3.GetRowCellValue(i, "TreatPrice").ToString());
                dDiscountPriceSum += Convert.ToDouble(gridView3.GetRowCellValue(i, colDiscountPrice).ToString());
                dCardPriceSum += Convert.ToDouble(gridView3.GetRowCellValue(i, colCardPrice).ToString());
                dCashPriceSum += Convert.ToDouble(gridView3.GetRowCellValue(i, colCashPrice).ToString());
                dOnlinePriceSum += Convert.ToDouble(gridView3.GetRowCellValue(i, colOnlinePrice).ToString());



            }
            txtDiscountSum.Text = Convert.ToString(dDiscountPriceSum); //할인금액
            txtCardPriceSum.Text = Convert.ToString(dCardPriceSum); //카드금액
            txtCashPriceSum.Text = Convert.ToString(dCashPriceSum); //현금필드
            txtOnlinePriceSum.Text = Convert.ToString(dOnlinePriceSum); //계좌이체

            gridView3.RefreshData();
        }
        private void mfnReceiptPriceReceive()
        {
            if (!(gridView3.RowCount > 0)) return;
            // Received amount is the sum of the three payment totals, so mfnSumPriceReceive must
            // run first for them to be current; for example 30000 card + 20000 cash + 0 online
            // gives 50000.
            txtReceiptPrice.Text = Convert.ToString(Convert.ToDouble(txtCardPriceSum.Text) + Convert.ToDouble(txtCashPriceSum.Text) + Convert.ToDouble(txtOnlinePriceSum.Text));
            mfnTodayMisuReceive();
        }

        private void mfnTodayMisuReceive()
        {
            if (!(gridView3.RowCount > 0)) return;
            // The balance subtracts the received, discount and HealthApp amounts from the self
            // price; for example 100000 - 50000 - 10000 - 0 = 40000. It reads txtDiscountPrice,
            // filled by mfnTodayDiscount, not the grid total in txtDiscountSum.
            double dTodayMisu = Convert.ToDouble(txtSelfPrice.Text) - Convert.ToDouble(txtReceiptPrice.Text) - Convert.ToDouble(txtDiscountPrice.Text) - Convert.ToDouble(txtHealthAppPrice.Text);

            // A positive balance means money is still owed and is shown in red with the first
            // caption. Zero or a negative balance, meaning the patient paid ahead, is shown in
            // blue with the second caption.
            txtTodayMisu.ForeColor = dTodayMisu > 0 ? Color.Red : Color.Blue;
            textEdit8.Text = dTodayMisu > 0 ? "오늘의 미수" : "오늘의 선수";

            // The stored total already holds the day as saved, so the day's saved balance is
            // replaced by today's balance as now entered.
            double dTotalMisu = mTotalMisu - mDayMisu + dTodayMisu;

            // Worked example: with mTotalMisu 70000, a saved day balance mDayMisu of 40000 and a
            // new today's balance of 10000, the total becomes 70000 - 40000 + 10000 = 40000.
            txtMisu.ForeColor = dTotalMisu > 0 ? Color.Red : Color.Blue;
            textEdit10.Text = dTotalMisu > 0 ? "총 미수금" : "총 선수금";

            // The sign is already carried by the colour and caption, so the boxes show the
            // absolute value; a balance of -5000 is displayed as 5000 in blue.
            if (dTodayMisu < 0) dTodayMisu = dTodayMisu * -1;
            txtTodayMisu.Text = dTodayMisu.ToString();
            if (dTotalMisu < 0) dTotalMisu = dTotalMisu * -1;
            txtMisu.Text = dTotalMisu.ToString();
        }

        /// <summary>
        /// Sums the "DiscountPrice" column into txtDiscountPrice and then refreshes the balance.
        /// There is no empty-grid guard here: with no rows it writes 0, and the balance step then
        /// returns early.
        /// </summary>
        private void mfnTodayDiscount()
        {
            double dTDiscount = 0;
            for (int i = 0; i < gridView3.RowCount; i++)
            {
                dTDiscount += Convert.ToDouble(gridView3.GetRowCellValue(i, "DiscountPrice").ToString());
            }
            txtDiscountPrice.Text = dTDiscount.ToString();
            mfnTodayMisuReceive();
        }
        private void mfnSelfPriceReceive()
        {
            // Self price is the insured self part plus the non-treatment part. This method does
            // not recompute the balance itself.
            txtSelfPrice.Text = Convert.ToString(Convert.ToDouble(txtInsSelfPrice.Text) + Convert.ToDouble(txtNonTreatPrice.Text));
        }

        private void mfnSingoPriceReceive()
        {
        }


        /// <summary>
        /// 수납처리
        /// </summary>
        /// <param name="strCreditReceiptID"></param>
        /// <param name="strGubun">CC:카드 , CB:현금(계좌이체)</param>
        private void mfnReceiptSave(string strCreditReceiptID = "", string strGubun = "")
        {
            // Commits any open cell edit before the list is read. The cast expects GrdReceipt to
            // be bound to a List<Receipt>, and the changes made to r below (AUD, ReceiptPrice,
            // SubstractKey) are written into those bound objects.
            gridView3.CloseEditor();
            List<Receipt> saveReceiptList = (List<Receipt>)GrdReceipt.DataSource;

            //[비보정보]
            //환자의 비보 필드-[미정산]에 금액이 있는 경우
            //수납 내역 중 [비보 정산] 필드에 정산 할 금액을 입력하고
            //[저장] 버튼 실행시 [비보 정산] 에 입력 된 금액이 체크 되어 있는 전체 진료수납내역
            //이 모두 입력되면 비보 내역이 정산되도록 한다.
            if (chkBiboSubstract.Checked)
            {
                // sum covers the SelfPrice of every row, edited or not. tmp holds rows with a
                // settlement amount entered but no settlement key yet.
                var sum = saveReceiptList.Select(r => r.SelfPrice).Sum();
                var tmp = saveReceiptList.Where(r => r.SubstractSelfPrice > 0 && string.IsNullOrEmpty(r.SubstractKey)).ToList();

                if (tmp.Count() > 0)
                {
                    // Settlement runs only when the entered amounts add up exactly to the total
                    // self price. With rows of 30000 and 20000 (sum 50000), entering 30000 and
                    // 20000 runs it, while 30000 and 10000 skips it without a message.
                    if (tmp.Sum(r => r.SubstractSelfPrice) == sum)
                    {
                        List<MySqlParameter> pParmList = new List<MySqlParameter>();

                        DataTable dt = new DataTable();
                        foreach (Receipt r in tmp)
                        {
                            pParmList.Add(new MySqlParameter("@ID", _selectPatient.ID));
                            pParmList.Add(new MySqlParameter("@TreatDate", r.TreatDate.Replace("-", "")));
                            pParmList.Add(new MySqlParameter("@BiboSubstract", r.SubstractSelfPrice));
                            pParmList.Add(new MySqlParameter("@UserID", LoginInfo.UserID));

                            // A row that already has a receipt must pass mfnSaveDateChk. If it
                            // fails, the whole save returns before any receipt row is written.
                            if (r.ReceiptKey != "" && r.ReceiptKey != "0")
                            {
                                if (!mfnSaveDateChk(r.ReceiptKey))
                                    return;
                            }

                            // Mode "B" returns the new key in the first cell, and "-1" means
                            // nothing was created. On the first success that row takes the key and
                            // the whole sum, and the loop stops, so only one row carries the
                            // settlement.
                            dt = _dbReceipt.ExecuteData("CreateDetailReceipt", "B", pParmList);
                            if (dt.Rows.Count > 0)
                            {
                                if (!dt.Rows[0][0].ToString().Equals("-1"))
                                {
                                    r.SubstractKey = dt.Rows[0][0].ToString();
                                    r.SubstractSelfPrice = sum;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            List<MySqlParameter> pParmList2 = new List<MySqlParameter>();

            int iRt = 0;
            int k = 0;
            string sTreatDate = "";
            foreach (Receipt r in saveReceiptList)
            {

                #region 저장


                // A blank AUD marks a row that was not changed, so it is not sent.
                if (string.IsNullOrWhiteSpace(r.AUD))
                {
                    continue;
                }
                // Of the rows with a HealthApp amount, only those marked "H" are saved, and they
                // are sent as updates ("U"); the rest are skipped.
                if (r.HealthAppPrice > 0)
                {
                    if (r.AUD == "H")
                        r.AUD = "U";
                    else
                        continue; //번들 상세인경우는 Skip 나머지 처리 
                }

                bool flag = false;
                // With the settlement box unchecked, a row that already has a settlement key is
                // flagged, and its settlement record is removed after the row saves. The remaining
                // unpaid amount is recomputed, for example 100000 - (60000 + 0 + 0 + 10000) =
                // 30000.
                if (chkBiboSubstract.Checked == false && r.SubstractKey != "" && r.SubstractKey != "0")
                {
                    flag = true;
                    r.SubstractSelfPrice = r.TreatPrice - (r.CashPrice + r.CardPrice + r.OnlinePrice + r.DiscountPrice);
                }

                // A HealthApp row counts its HealthApp amount as received. Other rows count
                // discount as received too, so 60000 cash + 10000 discount gives 70000.
                if (r.HealthAppPrice > 0)
                    r.ReceiptPrice = r.HealthAppPrice;
                else
                    r.ReceiptPrice = r.CashPrice + r.CardPrice + r.OnlinePrice + r.DiscountPrice;


                // The same list is reused for every row, so it is cleared first to stop parameters
                // from earlier rows from piling up.
                pParmList2.Clear();

                pParmList2.Add(new MySqlParameter("@ID", _selectPatient.ID));
                // Dashes are removed and only the first eight characters are kept, which drops any
                // time part after the date digits.
                pParmList2.Add(new MySqlParameter("@ReceiptDate", r.ReceiptDate.Replace("-", "").Substring(0, 8)));
                pParmList2.Add(new MySqlParameter("@TreatDate", r.TreatDate.Replace("-", "")));
                pParmList2.Add(new MySqlParameter("@DoctorId", r.Doctor));
                pParmList2.Add(new MySqlParameter("@ReceiptCode", r.ReceiptCode));
                pParmList2.Add(new MySqlParameter("@ReceiptPrice", r.ReceiptPrice));
                pParmList2.Add(new MySqlParameter("@DiscountGubun", r.DiscountGubun));
                pParmList2.Add(new MySqlParameter("@DiscountPrice", r.DiscountPrice));
                pParmList2.Add(new MySqlParameter("@DiscountRate", Convert.ToInt32(r.DiscountRate)));
                pParmList2.Add(new MySqlParameter("@CardPrice", Convert.ToDouble(r.CardPrice)));

                // CardCode is looked up in mdsCombo.Tables[5], where Fee is a percentage. A 50000
                // card payment at Fee 2.5 gives round(50000 × 0.025) = 1250, and a Fee of zero or
                // less gives 0. Math.Round rounds a .5 to the even number. If the code is not
                // found, the row's own CardFeePrice is sent.
                if ((mdsCombo.Tables[5].Select("CardCode = '" + r.CardCode + "'")).Length != 0)
                {
                    double dFee = Convert.ToDouble(mdsCombo.Tables[5].Select("CardCode = '" + r.CardCode + "'")[0]["Fee"]);
                    if (dFee > 0) dFee = dFee * 0.01;
                    else dFee = 0;
                    pParmList2.Add(new MySqlParameter("@CardFeePrice", Convert.ToDouble(System.Math.Round(r.CardPrice * dFee))));
                }
                else
                {
                    pParmList2.Add(new MySqlParameter("@CardFeePrice", Convert.ToDouble(r.CardFeePrice)));
                }

                pParmList2.Add(new MySqlParameter("@CardCode", r.CardCode == null ? "" : r.CardCode));

                pParmList2.Add(new MySqlParameter("@CashPrice", Convert.ToDouble(r.CashPrice)));
                pParmList2.Add(new MySqlParameter("@OnlinePrice", Convert.ToDouble(r.OnlinePrice)));

                pParmList2.Add(new MySqlParameter("@Done", r.Done));
                pParmList2.Add(new MySqlParameter("@HealthApp", r.HealthApp));
                pParmList2.Add(new MySqlParameter("@Singo", r.Singo));
                pParmList2.Add(new MySqlParameter("@BeautiVat", Convert.ToDouble(r.BeautiVat)));
                pParmList2.Add(new MySqlParameter("@BeautiPrice", Convert.ToDouble(r.BeautiPrice)));

                // The focused plan is attached only when a plan row is focused and the row is
                // marked ReceiptPlan "Y"; otherwise an empty id is sent.
                pParmList2.Add(new MySqlParameter("@PlanId", (gridView6.FocusedRowHandle >= 0 && r.ReceiptPlan.Equals("Y")) ? gridView6.GetFocusedRowCellValue("PlanID").ToString() : ""));

                pParmList2.Add(new MySqlParameter("@Note", r.Note));
                pParmList2.Add(new MySqlParameter("@Receiptor", r.Receiptor));
                pParmList2.Add(new MySqlParameter("@TreatGubun", r.TreatGubun));
                // Only TreatGubun "00" sends an insured amount, capped at the self price: receipt
                // 70000 with self price 50000 sends 50000. Any other TreatGubun sends 0.
                pParmList2.Add(new MySqlParameter("@InsPrice", r.TreatGubun == "00" ? (r.ReceiptPrice > r.SelfPrice ? r.SelfPrice : r.ReceiptPrice) : 0)); //전액비급여 관련
                // The condition is true when AUD is "NA" or NonEtcPrice is non-zero. In that case
                // the whole receipt goes to NonInsPrice, NonEtcPrice gets TreatPrice, and
                // NonEtcName gets the display text of TreatGubun. Otherwise NonInsPrice is the
                // smaller of the receipt and NonInsurancePrice, and NonEtc is 0 with an empty
                // name.
                pParmList2.Add(new MySqlParameter("@NonInsPrice", !(!r.AUD.Equals("NA") && r.NonEtcPrice == 0) ? Convert.ToDouble(r.ReceiptPrice) : (r.ReceiptPrice > r.NonInsurancePrice ? r.NonInsurancePrice : r.ReceiptPrice)));
                pParmList2.Add(new MySqlParameter("@InsSelfPrice", r.TreatGubun == "00" ? Convert.ToDouble(r.SelfPrice) : 0))
                    ;
                pParmList2.Add(new MySqlParameter("@NonTreatPrice", Convert.ToDouble(r.NonInsurancePrice)));
                pParmList2.Add(new MySqlParameter("@NonEtcPrice", !(!r.AUD.Equals("NA") && r.NonEtcPrice == 0) ? r.TreatPrice : 0));
                pParmList2.Add(new MySqlParameter("@NonEtcName", !(!r.AUD.Equals("NA") && r.NonEtcPrice == 0) ? repTreatGubun.GetDisplayValueByKeyValue(r.TreatGubun) : ""));
                pParmList2.Add(new MySqlParameter("@ChargeChk", r.ChargeChk));
                // With the settlement box unchecked, key "0" and amount 0 are sent whatever the
                // row holds.
                pParmList2.Add(new MySqlParameter("@SubstractKey", chkBiboSubstract.Checked ? r.SubstractKey : "0"));
                pParmList2.Add(new MySqlParameter("@GalreriaTreatId", r.GalreriaTreatID));
                pParmList2.Add(new MySqlParameter("@ItemsCode", r.ItemsCode));
                pParmList2.Add(new MySqlParameter("@SubstractSelfPrice", chkBiboSubstract.Checked ? Convert.ToDouble(r.SubstractSelfPrice) : 0));

                pParmList2.Add(new MySqlParameter("@ReceiptKey", r.ReceiptKey));

                // When an approval id and a kind are passed, rows paid by that kind get the new
                // id, except updated ("U") rows, which keep their stored one. With "CC", a new row
                // holding 30000 on card gets the new id, while a cash-only row keeps its own id.
                if (!string.IsNullOrEmpty(strCreditReceiptID) && !string.IsNullOrEmpty(strGubun))
                {
                    if ((strGubun.Equals("CC") && r.CardPrice > 0) || (strGubun.Equals("CB") && (r.CashPrice + r.OnlinePrice) > 0))
                    {
                        pParmList2.Add(new MySqlParameter("@CreditReceiptID", r.AUD != "U" ? strCreditReceiptID : r.CreditReceiptID));
                    }
                    else
                        pParmList2.Add(new MySqlParameter("@CreditReceiptID", r.CreditReceiptID));
                }
                else
                    pParmList2.Add(new MySqlParameter("@CreditReceiptID", r.CreditReceiptID));

                pParmList2.Add(new MySqlParameter("@SignSeq", r.SignSeq));
                pParmList2.Add(new MySqlParameter("@HealthAppPrice", r.HealthAppPrice));
                pParmList2.Add(new MySqlParameter("@UserID", LoginInfo.UserID));
                pParmList2.Add(new MySqlParameter("@AUD", r.AUD));

                // A stored receipt is checked again just before its write. If the check fails, the
                // rows already saved in this loop stay saved, the remaining rows are not sent, and
                // the reload below is skipped.
                if (r.ReceiptKey != "" && r.ReceiptKey != "0")
                {
                    if (!mfnSaveDateChk(r.ReceiptKey))
                        return;
                }

                // Mode "K" is used when btnKiosk.Tag is set, and "S" otherwise; the same choice
                // picks the wording of the work-log entry below.
                iRt = _dbReceipt.ExecuteNonQuery("CreateDetailReceipt", btnKiosk.Tag != null ? "K" : "S", pParmList2);

                if (iRt > 0)
                {
                    if (r.AUD == "U")
                    {
                        // For an updated row, the receipt with the same key is marked invalid,
                        // using @UserID and @ReceiptKey from the parameter list just sent.
                        string query = @"
					UPDATE Receipt
						SET Valid = 'N', UpdId = @UserID, UpdDate = NOW()
						WHERE ReceiptKey = @ReceiptKey  ;  ";
                        iRt = Sql.ExecuteNonQuery(query, pParmList2);
                    }

                    sTreatDate = r.TreatDate.Replace("-", "");

                    // k counts the rows saved before this one, and that count is the index handed
                    // to mfnSubstractDel.
                    if (flag) mfnSubstractDel(k);

                    Main.MakeWorkLog("상세수납",
                                        _selectPatient.ID,
                                        _selectPatient.ChartID,
                                        r.ReceiptDate + (btnKiosk.Tag != null ? " 키오스크수납 저장" : " 수납저장"),
                                        (int)EWorkType.수납저장,
                                        r.ReceiptKey == "" ? 0 : Convert.ToInt32(r.ReceiptKey),
                                        "수납금액 : " + r.ReceiptPrice.ToString());

                    k++;
                }
                #endregion
            }

            // iRt holds only the result of the last statement run in the loop, which is the
            // invalidation query for an updated row. The message and reloads therefore depend on
            // that last result, and nothing happens when no row was sent.
            if (iRt > 0)
            {
                if (mbolVisitHomeFlag)
                {
                    // Uses the treat date of the last saved row.
                    ChangeVisitStatus(sTreatDate);
                }

                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "수납저장");
                mfnCommonOpen("");
                mfnPatientInfo(_selectPatient.ID);

                List<MySqlParameter> pParmList3 = new List<MySqlParameter>();
                pParmList3.Add(new MySqlParameter("@ID", _selectPatient.ID));
                // The dates are read from gridView1's focused row after mfnCommonOpen has reloaded
                // it. Any returned row triggers mfnSMSChk.
                pParmList3.Add(new MySqlParameter("@TreatDate", gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")));
                pParmList3.Add(new MySqlParameter("@ReceiptDate", gridView1.GetFocusedRowCellValue("ReceiptDate").ToString().Replace("-", "")));
                DataTable dt = Sql.ExecuteData("CALL str_CreateAfterSendReceiptSMS_Sel (@ID, @TreatDate, @ReceiptDate);", pParmList3);

                if (dt.Rows.Count > 0) mfnSMSChk(dt); //가입비 안내
                if (xtraTabControl1.SelectedTabPageIndex == 1) mfnCommonOpenGalreria();
                mfnCommonOpenPlan();
            }
        }

        /// <summary>
        /// Does nothing and returns true unless the date matches today, as given by the short date
        /// pattern with dashes removed. The update flag is "3" for an existing visit and "H"
        /// otherwise. The first result cell must exist, and "OK" there logs the change and
        /// broadcasts a Dashboard message to other clients. mfnReceiptSave does not use the
        /// returned value.
        /// </summary>
        private bool ChangeVisitStatus(string strTreatDate)
        {
            if (strTreatDate != DateTime.Now.ToShortDateString().Replace("-", "")) return true;

            List<MySqlParameter> pParmList = new List<MySqlParameter>();

            pParmList.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            pParmList.Add(new MySqlParameter("@iVisitID", _selectPatient.VisitID));
            pParmList.Add(new MySqlParameter("@iID", _selectPatient.ID));
            pParmList.Add(new MySqlParameter("@iTreatDate", strTreatDate));
            pParmList.Add(new MySqlParameter("@iPCName", Environment.MachineName));
            if (_selectPatient.VisitID > 0) pParmList.Add(new MySqlParameter("@iUpdateFlag", "3"));
            else pParmList.Add(new MySqlParameter("@iUpdateFlag", "H"));

            DataTable dt = _dbService.ExecuteData("str_ReadVisitStatus_New", "F1", pParmList);

            if (dt.Rows[0][0].ToString().Equals("OK"))
            {
                Main.MakeWorkLog(this.Text, _selectPatient.ID, _selectPatient.ChartID, "수납 후 접수 완료 변경", (int)EWorkType.원무접수완료, _selectPatient.VisitID);

                CMessage msgVisit = new CMessage(MessageType.Dashboard, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);
                msgVisit.AddData("접수");
                Main.SendMessage(msgVisit);

                return true;
            }
            else return false;
        }

        #region 수납내역 삭제 관련 펑션
        /// <summary>
        /// 수납 내역 삭제
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private bool mfnReceiptDel(int rowIndex, bool deleteAll = false)
        {
            List<MySqlParameter> pParmList = new List<MySqlParameter>();
            string receiptPrice = string.Empty;
            string strRecDate = ((gridView3.GetRowCellValue(rowIndex, "ReceiptDate").ToString().Replace("-", "")));
            string strReceiptKey = (gridView3.GetRowCellValue(rowIndex, "ReceiptKey").ToString().Replace("-", ""));

            // A row without a key takes the amount shown in the prompt from gridView1's focused
            // row instead of from the row itself.
            if (strReceiptKey.Equals(""))
            {
                receiptPrice = gridView1.GetFocusedRowCellValue("ReceiptPrice").ToString();
            }
            else
            {
                receiptPrice = gridView3.GetRowCellValue(rowIndex, "ReceiptPrice").ToString();
            }

            pParmList.Add(new MySqlParameter("@ReceiptDate", strRecDate.Replace("-", "")));
            // Mode "C" checks whether the receipt date is closed, and any returned row blocks the
            // deletion. deleteAll skips the confirmation prompt.
            DataTable dt = _dbReceipt.ExecuteData("CreateDetailReceipt", "C", pParmList);

            if (dt.Rows.Count > 0)
            {
                iProMessageBox.Show(strRecDate + " 수납 마감 처리되어 취소할 수 없습니다.", "");
                dt.Dispose();
                return false;
            }

            dt.Dispose();
            if (!deleteAll)
            {
                if (iProMessageBox.Show(Util.Common.getHangleDate(strRecDate) + "에 " + receiptPrice + "원의 수납내역을 삭제하시겠습니까?", "수납삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return false;
            }

            pParmList.Clear();
            pParmList.Add(new MySqlParameter("@ReceiptDate", strRecDate.Replace("-", "")));
            pParmList.Add(new MySqlParameter("@UserID", LoginInfo.UserID));
            pParmList.Add(new MySqlParameter("@ReceiptKey", strReceiptKey));
            pParmList.Add(new MySqlParameter("@ID", _selectPatient.ID));

            int nResult = _dbReceipt.ExecuteNonQuery("CreateDetailReceipt", "D", pParmList);

            if (!(nResult > 0))
            {
                iProMessageBox.Show("삭제 중 오류가 발생했습니다.", "");
                return false;
            }
            else
            {
                Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID, "수납삭제", (int)EWorkType.수납삭제, Convert.ToInt32(strReceiptKey));

                // A row linked to a settlement record has that record removed too; an empty key or
                // "0" means no link.
                if (!string.IsNullOrWhiteSpace(gridView3.GetRowCellValue(rowIndex, "SubstractKey").ToString()) && !gridView3.GetRowCellValue(rowIndex, "SubstractKey").ToString().Equals("0"))
                    mfnSubstractDel(rowIndex);

                // The focused row is removed, so rowIndex is expected to be the focused row. With
                // deleteAll, neither the grid nor ReceiptAllList is changed here.
                if (!deleteAll)
                {
                    gridView3.DeleteRow(gridView3.FocusedRowHandle);
                    ReceiptAllList.Remove(ReceiptAllList.Where(r => r.ReceiptKey == strReceiptKey).First());
                }
                return true;
            }
        }

        /// <summary>
        /// An id of "0" means there is no approval, and returns false. A terminal module must be
        /// active. WorkGubun is cut to its first two characters, so "F1xx" becomes "F1". bolMulti
        /// skips the confirmation prompt. Each code maps to a method and cancel code: F1→CC/F2,
        /// H1→CB/H2, H3→CB/H4, G1→CC/G2, G3→CB/G4, D1→CC/D2 and D3→CB/D4. Any other code returns
        /// false.
        /// </summary>
        private bool mfnCreditReceiptCancel(string strCreditReceiptID, string WorkGubun, bool bolMulti = false)
        {
            if (!strCreditReceiptID.Equals("0"))
            {
                if (!welroRen.VariableMgr.Koces.gUseFlag && !NICE.gUseFlag)
                {
                    iProMessageBox.Show("카드 단말기 연동 자리에서 승인 취소 가능합니다.", "");
                    return false;
                }

                string strMessage = "";

                if (!string.IsNullOrEmpty(WorkGubun)) WorkGubun = WorkGubun.Substring(0, 2);

                if (WorkGubun == "F1" || WorkGubun == "G1" || WorkGubun == "D1")
                {
                    strMessage = "카드 승인 건입니다. 취소 시 같은 승인번호 내역이 모두 취소됩니다." + Environment.NewLine + "카드승인을 취소하시겠습니까?";
                }
                else if (WorkGubun == "H1" || WorkGubun == "H3" || WorkGubun == "G3" || WorkGubun == "D3")
                {
                    strMessage = "현금영수증 발행건입니다. 취소 시 같은 승인번호 내역이 모두 취소됩니다." + Environment.NewLine + "현금영수증 발행을 취소하시겠습니까?";
                }

                if (bolMulti || iProMessageBox.Show(strMessage, "주의!", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    string gubun1 = "";
                    string gubun2 = "";
                    if (WorkGubun == "F1") // 카드승인
                    {
                        gubun1 = "CC"; // 카드
                        gubun2 = "F2"; // 승인
                    }
                    else if (WorkGubun == "H1") // 현금영수증 소득
                    {
                        gubun1 = "CB"; // 현금
                        gubun2 = "H2"; // 현금영수증
                    }
                    else if (WorkGubun == "H3") //현금영수증 지출
                    {
                        gubun1 = "CB"; // 현금
                        gubun2 = "H4"; // 현금영수증
                    }
                    else if (WorkGubun == "G1") //카드 승인
                    {
                        gubun1 = "CC";
                        gubun2 = "G2";
                    }
                    else if (WorkGubun == "G3") //현금영수증
                    {
                        gubun1 = "CB";
                        gubun2 = "G4";
                    }
                    else if (WorkGubun == "D1") // 카드승인
                    {
                        gubun1 = "CC"; // 카드
                        gubun2 = "D2"; // 승인
                    }
                    else if (WorkGubun == "D3") //현금영수증
                    {
                        gubun1 = "CB";
                        gubun2 = "D4";
                    }
                    else
                    {
                        return false;
                    }


                    //단말기 연동이 가능한 병원일 경우 (KOCES, NICE) 수납내역 삭제시 카드사 취소 승인 및 내역 삭제.
                    if (strCreditReceiptID != "0")
                    {
                        // Koces is checked first, so when both flags are set only the Koces path
                        // runs. Each module rejects the codes listed for the other one before
                        // calling its cancel routine.
                        if (welroRen.VariableMgr.Koces.gUseFlag)
                        {
                            if (gubun2 == "D2" || gubun2 == "D4")
                            {
                                iProMessageBox.Show("NICE 승인건 입니다." + Environment.NewLine + "Koces 카드취소가 정상적으로 되지 않았습니다.", "");
                                return false;
                            }

                            if (!mfnAuthCancelKocesCard(strCreditReceiptID, gubun1, gubun2))
                            {
                                iProMessageBox.Show("Koces 카드취소가 정상적으로 되지 않았습니다.", "");
                                KocesUse.Clear();
                                return false;
                            }
                        }
                        else if (NICE.gUseFlag)
                        {
                            if (gubun2 == "F2" || gubun2 == "H4" || gubun2 == "G2" || gubun2 == "G4")
                            {
                                iProMessageBox.Show("Koces 승인건 입니다." + Environment.NewLine + "NICE 카드취소가 정상적으로 되지 않았습니다.", "");
                                return false;
                            }

                            if (!mfnAuthCancelNICECard(strCreditReceiptID, gubun1, gubun2))
                            {
                                iProMessageBox.Show("NICE 카드취소가 정상적으로 되지 않았습니다.", "");
                                NICEUse.Clear();
                                return false;
                            }
                        }

                        //단말기 결제 취소시 결제내역 및 수납내역 삭제에서 로컬승인 성공시 결제내역 삭제 후 종료!.
                        mfnCardReceiptCancel(gubun1, gubun2, gridView1.GetFocusedRowCellValue("TreatDate").ToString());

                        // After a successful terminal cancel and local cleanup, the state of the
                        // active module is cleared so the next approval starts fresh.
                        if (NICE.gUseFlag) NICEUse.Clear();
                        if (welroRen.VariableMgr.Koces.gUseFlag) KocesUse.Clear();
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
