/*
 * Runs the payment side of a detail receipt form whose grid is bound to a List<Receipt>. Save
 * checks run first and return false at the first failing rule, showing a message. Card and cash
 * payments then go through a terminal dialog from one of two providers. The dialog's result array
 * is copied into the KocesUse or NICEUse object, the payment is saved through mfnCardReceiptSave,
 * that object is cleared, and the patient's data is reloaded with the focused row restored.
 * Cancellations on the Koces path go through mfnAuthCancelKocesCard, which picks a cancel request
 * from the service and work codes.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Receipt.Koces;
using iProCloud.Receipt.Nice;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.IO.Ports;
using DevExpress.XtraEditors.Controls;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 비보험을 체크를 해제하면 연결되어있는 금액을 삭제한다.
        /// </summary>
        /// <param name="rowindex"></param>
        /// <returns></returns>
        private bool mfnSubstractDel(int rowindex)
        {
            // The parameters come from grid row rowindex and the selected patient. Dashes are
            // stripped from TreatDate so the stored key is digits only, and the row's
            // SubstractSelfPrice is sent as the amount to remove.
            List<MySqlParameter> mlstParam = new List<MySqlParameter>();
            mlstParam.Add(new MySqlParameter("@TreatDate", gridView3.GetRowCellValue(rowindex, "TreatDate").ToString().Replace("-", "")));
            mlstParam.Add(new MySqlParameter("@ID", _selectPatient.ID));
            mlstParam.Add(new MySqlParameter("@BiboSubstract", gridView3.GetRowCellValue(rowindex, "SubstractSelfPrice").ToString()));
            mlstParam.Add(new MySqlParameter("@SubstractKey", gridView3.GetRowCellValue(rowindex, "SubstractKey").ToString()));
            mlstParam.Add(new MySqlParameter("@UserID", LoginInfo.UserID));

            // Runs the "SD" command of the "CreateDetailReceipt" query set. A result of zero or
            // less counts as failure: the user sees an error and the caller gets false.
            int nRtn = _dbReceipt.ExecuteNonQuery("CreateDetailReceipt", "SD", mlstParam);
            if (nRtn <= 0)
            {
                iProMessageBox.Show("삭제 중 오류가 발생했습니다.");
                return false;
            }

            return true;

        }

        /// <summary>
        /// 수납 저장 체크
        /// </summary>
        /// <returns></returns>
        private bool mfnReceiptSaveChk()
        {
            // The grid's data source is used directly, so any field changed while checking (such
            // as by calcVat) changes the rows shown in the grid.
            List<Receipt> lstReceipt = (List<Receipt>)this.GrdReceipt.DataSource;

            if (lstReceipt.Count <= 0)
            {
                iProMessageBox.Show("수납할 내역이 없습니다.");
                return false;
            }

            //보험 체크
            int i = 0;
            // i is the position in the list and is passed to calcVat, so it must grow by one for
            // every row, including rows that skip the VAT branch.
            foreach (Receipt receipt in lstReceipt)
            {
                if (string.IsNullOrWhiteSpace(receipt.Doctor))
                {
                    iProMessageBox.Show("의사를 입력해 주세요.");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(receipt.ReceiptDate))
                {
                    iProMessageBox.Show("수납일자를 입력해 주세요.");
                    return false;
                }
                // A row counts as non-insured when its AUD code starts with "N" or it has a
                // nonzero NonEtcPrice. Such a row needs a treatment type, and that type may not be
                // "00".
                if (receipt.AUD.StartsWith("N") || receipt.NonEtcPrice != 0)      //비보험 금액이 있으면 
                {
                    if (string.IsNullOrWhiteSpace(receipt.TreatGubun))
                    {
                        iProMessageBox.Show("비보험 항목은 진료유형을 입력해 주세요.");
                        return false;
                    }

                    if (receipt.TreatGubun.Equals("00"))
                    {
                        iProMessageBox.Show("비보험 항목은 진료유형을 보험으로 입력할 수 없습니다.");
                        return false;
                    }
                }

                // VAT applies only to rows marked Vat "Y" that have no BeautiPrice yet. calcVat(i)
                // fills the VAT for that row, so a row that already has a BeautiPrice is not
                // recalculated.
                if (receipt.Vat == "Y" && receipt.BeautiPrice <= 0)
                {
                    if (receipt.TreatGubun.Equals("00"))
                    {
                        iProMessageBox.Show("보험은 부가세 대상이 아닙니다. 진료유형을 확인 해주세요.");
                        return false;
                    }

                    calcVat(i);
                }
                i++;
            }

            // An empty patient ID is treated as no patient selected. This is checked only after
            // the row loop, so row errors are reported before this one.
            if (_selectPatient.ID.Equals(""))
            {
                iProMessageBox.Show("수납환자를 선택해 주세요.");
                return false;
            }

            //본인부담금 차감 체크 되었을때 비보험 항목 있는지
            if (chkBiboSubstract.Checked)
            {
                //비보험 항목이 있으면 된다
                if (lstReceipt.Where(r => r.NonInsurancePrice > 0 || r.NonEtcPrice > 0).ToList().Count <= 0)
                {
                    // Failing either deduction rule only unchecks the deduction box after the
                    // message. The method still returns true, so the save goes on without the
                    // deduction.
                    iProMessageBox.Show("본인부담금을 차감할 비보험 항목이 없습니다.");
                    chkBiboSubstract.Checked = false;
                }
                else if (lstReceipt.Where(r => r.InsSelfPrice > 0 || r.SelfPrice > 0).ToList().Count <= 0)
                {
                    iProMessageBox.Show("보험 본인부담 항목이 없습니다.");
                    chkBiboSubstract.Checked = false;
                }
            }

            // The exemption needs at least one row with SelfPrice above zero. Otherwise the box is
            // unchecked and the save still goes ahead.
            if (chkExemption.Checked)
            {

                if (lstReceipt.Where(r => r.SelfPrice > 0).ToList().Count <= 0)
                {
                    iProMessageBox.Show("보험 본인부담항목이 없습니다.");
                    chkExemption.Checked = false;
                }
            }
            return true;
        }

        /// <summary>
        /// 신용(벤)카드 저장체크
        /// </summary>
        /// <returns></returns>
        private bool mfnCardSaveChk()
        {
            return true;
        }

        /// <summary>
        /// 키오스크 저장체크
        /// </summary>
        /// <returns></returns>
        private bool mfnKioskSaveChk()
        {
            // Kiosk checks also change the rows. Card codes are blanked and Done is reset to "N"
            // before the later checks run, so these changes stay even when the method returns
            // false.
            List<Receipt> lstReceipt = (List<Receipt>)this.GrdReceipt.DataSource;
            
            // Any card code on any row clears the card code on every row, after a notice that
            // kiosk card data appears in the approval and purchase list.
            if (lstReceipt.Where(r => !string.IsNullOrWhiteSpace(r.CardCode)).FirstOrDefault() != null)
            {
                iProMessageBox.Show("키오스크에서 결제한 카드 정보는 승인/매입 내역에 표시됩니다.","키오스크수납");

                foreach (Receipt receipt in lstReceipt)
                {
                    receipt.CardCode = "";
                }
            }

            // Only card payment is allowed: one row with a nonzero cash or online amount rejects
            // the whole kiosk receipt.
            if (lstReceipt.Where(r => r.CashPrice != 0 || r.OnlinePrice != 0).Count() > 0) 
            {
                iProMessageBox.Show("키오스크 수납은 카드 수납만 가능합니다.", "키오스크수납");
                return false;
            }

            if (lstReceipt.Where(r => r.Done == "Y").Count() > 0)
            {
                foreach (Receipt receipt in lstReceipt)
                {
                    receipt.Done = "N";
                }
            }

            // The card amounts of all rows are added up. For example, 3000 and -3000 give 0 and
            // the receipt is rejected.
            if (lstReceipt.Select(r => r.CardPrice).Sum() <= 0)
            {
                iProMessageBox.Show("수납할 금액이 없습니다.", "키오스크수납");
                return false;
            }

            // Each ReceiptDate must equal today as a string in the current culture's short date
            // format, so the stored dates must use that same format to pass.
            if (lstReceipt.Where(r => !r.ReceiptDate.Equals(DateTime.Now.ToShortDateString())).FirstOrDefault() != null)
            {
                iProMessageBox.Show("키오스크 수납은 당일 수납만 가능합니다.", "키오스크수납");
                return false;
            }
            return true;
        }


        /// <summary>
        /// 조회 버튼에 대한 합계 계산
        /// ex) 합계 = (총진료비 - (카드 + 현금 + 온라인)) 합계 금액 구함
        /// </summary>
        /// <param name="intRowNum">그리드 로우수</param>
        /// <param name="astrGubun">버튼 구분</param>
        /// <returns></returns>
        private string mfnBtnCalc(int intRowNum, string astrGubun)
        {
            int nSumReceipt = 0;
            string strResult = "0";

            // CloseEditor commits the cell being edited, so the value just typed is in the list
            // before the sum is taken.
            gridView3.CloseEditor();

            List<Receipt> lstReceipt = (List<Receipt>)this.GrdReceipt.DataSource;

            // Of the four amounts (discount, card, cash, online), the three other than the pressed
            // button are added. Example with TreatPrice 50000, card 20000, cash 10000, online 0,
            // discount 5000: "Cash" adds 20000+5000+0=25000 and returns "25000". An unknown button
            // adds nothing and returns the whole TreatPrice.
            if (astrGubun.Equals("Discount"))
            {
                nSumReceipt = lstReceipt[intRowNum].CardPrice
                                           + lstReceipt[intRowNum].CashPrice
                                           + lstReceipt[intRowNum].OnlinePrice;
            }
            else if (astrGubun.Equals("Card"))
            {
                nSumReceipt = lstReceipt[intRowNum].DiscountPrice
                                           + lstReceipt[intRowNum].CashPrice
                                           + lstReceipt[intRowNum].OnlinePrice;
            }
            else if (astrGubun.Equals("Cash"))
            {
                nSumReceipt = lstReceipt[intRowNum].CardPrice
                                           + lstReceipt[intRowNum].DiscountPrice
                                           + lstReceipt[intRowNum].OnlinePrice;
            }
            else if (astrGubun.Equals("Online"))
            {
                nSumReceipt = lstReceipt[intRowNum].CardPrice
                                           + lstReceipt[intRowNum].CashPrice
                                           + lstReceipt[intRowNum].DiscountPrice;
            }

            // The result can be negative when the other amounts already exceed TreatPrice.
            // intRowNum indexes the list, so it must be a valid list position.
            strResult = Convert.ToString(lstReceipt[intRowNum].TreatPrice - nSumReceipt);

            return strResult;

        }

        /// <summary>
        /// 팝업메뉴 셋팅
        /// </summary>
        private bool mfnPopUpMenuSet()
        {
            // With no focused row, nothing in the menu is changed and the method returns true.
            if (gridView1.FocusedRowHandle < 0) return true;

            string strTreatDt = "";
            string strReceiptKey = "";

            //전체 행이 0일때--> 수납건이 아무것도 없을때는 수납추가은 오늘로 , 삭제는 안보이게
            if (gridView1.RowCount < 1)
            {
                // With no rows, the add item is labelled with today's date. The delete item's
                // visibility is left as it was.
                strTreatDt = Util.Common.getHangleDate(DateTime.Today.ToShortDateString());
                TsmiReceiptNew.Text = strTreatDt + " 수납 추가";

            }
            else
            {
                strTreatDt = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "TreatDate").ToString();
                strTreatDt = Util.Common.getHangleDate(strTreatDt);
                TsmiReceiptNew.Text = strTreatDt + " 수납 추가";

                strReceiptKey = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ReceiptKey").ToString();

                TsmiReceiptDel.Visible = true;

                // Rows whose CreditReceiptID is "0" are left out. If the rest belong to more than
                // one CreditReceiptID, or the focused row's ReceiptKey is "0", deletion is hidden
                // and the method returns true.
                List<Receipt> lstReceipt = ((List<Receipt>)this.GrdReceipt.DataSource).Where(r => r.CreditReceiptID != "0").ToList();
                //그리드 수납건이 없거나 수납건이 두개 이상 일때
                if (strReceiptKey == "0" || lstReceipt.GroupBy(r => r.CreditReceiptID).Count() > 1)
                {
                    TsmiReceiptDel.Visible = false;
                    return true;
                }

                TsmiReceiptDel.Text = strTreatDt + " 수납 삭제";


            }
            // false is returned when delete stays visible with its date label, and in the no-row
            // case.
            return false;
        }

        /// <summary>
        /// 코세스 카드 승인 및 취소
        /// </summary>
        /// <param name="astrGubun">CC 신용카드 CB 현금</param>
        /// <param name="astrWorkGubun">G1 신용카드승인 G2 신용카드취소 G3 IC승인 G4 IC취소</param>
        private void mfnKocesCard(string astrGubun, string astrWorkGubun)
        {
            // Both save checks must pass before the terminal is contacted. A failed check returns
            // without any message from this method.
            if (!mfnCardSaveChk()) return;
            if (!mfnReceiptSaveChk()) return;

            string strCardNo = string.Empty;
            string strPrice = "0";
            string strBeautiPrice = "0";
            string strBeautiVat = "0";

            string strReceiptDate = DateTime.Now.ToShortDateString();
            List<Receipt> lstReceipt = (List<Receipt>)this.GrdReceipt.DataSource;
            // The receipt date is today unless _TreatDate is set. It must match the rows'
            // TreatDate format, because the price filters below compare the two as strings.
            if (!string.IsNullOrEmpty(_TreatDate)) strReceiptDate = Util.Common.getDateFormat(_TreatDate, true);

            int nRow = gridView1.FocusedRowHandle;
            //수납한 금액
            if (astrGubun.Equals("CC"))
            {
                // Only rows of the receipt date whose ReceiptKey is "0" are charged. "CC" charges
                // the sum of their card amounts. "CB" charges the sum of their cash and online
                // amounts, for example cash 7000 plus online 3000 gives "10000".
                strPrice = lstReceipt.Where(r => r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.CardPrice).Sum().ToString();
            }
            else if (astrGubun.Equals("CB"))
            {
                strPrice = Convert.ToString(lstReceipt.Where(r => r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.CashPrice).Sum()
                                           + lstReceipt.Where(r => r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.OnlinePrice).Sum());
            }

            //수납이 0원일 경우 결제 페이지 뜨지 않고 리턴
            if (strPrice.Equals("0"))
            {
                // A service code other than "CC" or "CB" also leaves strPrice at "0", so it stops
                // here as well.
                iProMessageBox.Show("결제금액이 없어 처리 할 수 없습니다.");
                return;
            }

            //비급여 부가세가 있으면(신용카드 결제 건에 대해서만) : 총수납금액 - 비급여부가세
            if (lstReceipt.Where(r => r.BeautiVat > 0 && r.TreatDate == strReceiptDate && r.ReceiptKey == "0").ToList().Count > 0)
            {
                // The beauty price and its VAT are summed only over unpaid rows of that date that
                // have VAT. Otherwise both stay "0" when passed to the terminal form.
                strBeautiPrice = lstReceipt.Where(r => r.BeautiVat > 0 && r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.BeautiPrice).Sum().ToString();
                strBeautiVat = lstReceipt.Where(r => r.BeautiVat > 0 && r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.BeautiVat).Sum().ToString();
            }

            KocesCreditCard frmCreditCard = null;

            try
            {
                // Remote mode, the remote MAC address and the focused row's treatment date (digits
                // only) are set for G1 and G3 alone.
                frmCreditCard = new KocesCreditCard(astrWorkGubun, astrGubun, strReceiptDate, strCardNo   // 사용자정보
                                                     , strPrice, "", strBeautiPrice, strBeautiVat                    // 승인정보                                                                          
                                                     );

                if (astrWorkGubun.Equals("G1") || astrWorkGubun.Equals("G3"))
                {
                    frmCreditCard.Remote = mbolCreditRemote;
                    frmCreditCard.RemoteMac = mstrRemoteMacAddr;
                    frmCreditCard.TreatDate = gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "");
                }
            }
            catch (Exception ex)
            {
                Util.Common.WriteLog("Detail KocesNew신용카드승인폼 생성중 오류 : " + ex.ToString());
            }

            // The approval codes open the form: G1 and G3 of the NEW terminal, F1 and H3 of the IC
            // reader. Cancellation goes through mfnAuthCancelKocesCard.
            if (astrWorkGubun.Equals("G1") || astrWorkGubun.Equals("G3") || astrWorkGubun.Equals("F1") || astrWorkGubun.Equals("H3"))  //승인
            {
                if (frmCreditCard.ShowDialog() == DialogResult.OK)
                {
                    // mbolKocesing marks that an approved payment is being recorded. It is reset
                    // only after the save succeeds.
                    mbolKocesing = true;

                    if (astrGubun.Equals("CB"))
                    {
                        chkDone.Checked = true;
                    }


                    // The dialog returns its result in Tag as an object array. Positions 0 to 10
                    // are message, swipe, card number, installment, amount, approval number, tax
                    // flag, cash bill type, request type, VAT and tax-free amount.
                    object[] aobjParam = (object[])frmCreditCard.Tag;
                    KocesUse.Amount = (string)aobjParam[4];
                    KocesUse.AuthNumber = (string)aobjParam[5];
                    KocesUse.CardNumber = (string)aobjParam[2];
                    KocesUse.CashBillType = (string)aobjParam[7];
                    KocesUse.HalBu = (string)aobjParam[3];

                    KocesUse.Msg = (string)aobjParam[0];
                    KocesUse.RequestGB = (Nice.EnumClass.RequestGB)aobjParam[8];
                    KocesUse.Swip = (string)aobjParam[1];
                    // TaxFlag is the inverse of the returned flag: "Y" stores false and any other
                    // value stores true.
                    KocesUse.TaxFlag = ((string)aobjParam[6]).Equals("Y") ? false : true;
                    // The pending receipt ID is handed to KocesUse and then cleared, so it is used
                    // for one approval only.
                    KocesUse.ReceiptID = mstrReceiptID;
                    KocesUse.TradeDate = DateTime.Now.ToShortDateString().Replace("-", "");

                    KocesUse.Vat = (string)aobjParam[9];
                    KocesUse.TaxFreeAmount = (string)aobjParam[10];
                    mstrReceiptID = "";
                    frmCreditCard.Dispose();
                    try
                    {
                        // A slip is printed only when the form is neither cash-only nor in remote
                        // mode. A print error is only logged, so saving still goes ahead.
                        if (!mbolOnlyCash && !mbolCreditRemote)
                        {
                            KocesUse.BillPrint(astrGubun, astrWorkGubun);
                        }
                    }
                    catch (Exception ee)
                    {
                        Util.Common.WriteLog("카드 전표 출력중 오류" + ee.Message);
                    }

                    // The approval has already been made when saving runs. If the save fails, the
                    // user is told to cancel on the device or with the card company, and KocesUse
                    // is not cleared.
                    if (!mfnCardReceiptSave(astrGubun, astrWorkGubun))
                    {
                        iProMessageBox.Show("수납저장시 오류가 발생했습니다.\r\n승인처리 된 내역이므로 기기 직접취소\r\n또는 카드업체에 문의하셔서 승인 취소 후 재승인 하십시오.");
                        return;
                    }

                    // Clearing KocesUse and resetting mbolKocesing come before the reload, so the
                    // next payment starts from an empty holder.
                    KocesUse.Clear();
                    mbolKocesing = false;

                    // The form is reloaded in this order: common data, patient info, then the
                    // gallery when tab index 1 is selected. The saved row handle is restored and
                    // the detail click handler refreshes the detail view.
                    mfnCommonOpen("");
                    mfnPatientInfo(_selectPatient.ID);
                    //접수탭
                    if (xtraTabControl1.SelectedTabPageIndex == 1)
                        mfnCommonOpenGalreria();

                    gridView1.FocusedRowHandle = nRow;
                    GrdReceiptDetail_Click(null, null);
                }
                else
                {
                    Util.Common.WriteLog("aCreditNew DialogResult ERR");
                    frmCreditCard.Dispose();
                }
            }
        }


        /// <summary>
        /// 나이스 카드승인 및 취소
        /// </summary>
        /// <param name="astrGubun">CC 신용카드 CB 현금</param>
        /// <param name="astrWorkGubun">D1 신용카드승인 D2 신용카드취소 D3 IC승인 D4 IC취소</param>
        private void mfnNICECard(string astrGubun, string astrWorkGubun)
        {
            // Follows the same steps as mfnKocesCard but with NICE codes. The form always gets
            // today's date rather than the receipt date, approval runs only for D1 and D3, and no
            // slip is printed here.
            if (!mfnCardSaveChk()) return;
            if (!mfnReceiptSaveChk()) return;

            string strCardNo = string.Empty;
            string strPrice = "0";
            string strBeautiPrice = "0";
            string strBeautiVat = "0";

            string strReceiptDate = DateTime.Now.ToShortDateString();
            List<Receipt> lstReceipt = (List<Receipt>)this.GrdReceipt.DataSource;
            if (!string.IsNullOrEmpty(_TreatDate)) strReceiptDate = Util.Common.getDateFormat(_TreatDate, true);

            int nRow = gridView1.FocusedRowHandle;
            //수납한 금액
            if (astrGubun.Equals("CC"))
            {
                strPrice = lstReceipt.Where(r => r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.CardPrice).Sum().ToString();
            }
            else if (astrGubun.Equals("CB"))
            {
                strPrice = Convert.ToString(lstReceipt.Where(r => r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.CashPrice).Sum()
                                           + lstReceipt.Where(r => r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.OnlinePrice).Sum());
            }

            //수납이 0원일 경우 결제 페이지 뜨지 않고 리턴
            if (strPrice.Equals("0"))
            {
                iProMessageBox.Show("결제금액이 없어 처리 할 수 없습니다.");
                return;
            }

            //비급여 부가세가 있으면(신용카드 결제 건에 대해서만) : 총수납금액 - 비급여부가세
            if (lstReceipt.Where(r => r.BeautiVat > 0 && r.TreatDate == strReceiptDate && r.ReceiptKey == "0").ToList().Count > 0)
            {
                strBeautiPrice = lstReceipt.Where(r => r.BeautiVat > 0 && r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.BeautiPrice).Sum().ToString();
                strBeautiVat = lstReceipt.Where(r => r.BeautiVat > 0 && r.TreatDate == strReceiptDate && r.ReceiptKey == "0").Select(r => r.BeautiVat).Sum().ToString();
            }

            NICECreditCard frmCreditCard = null;

            try
            {
                // Remote settings and the treatment date are set only for the approval codes D1
                // and D3.
                frmCreditCard = new NICECreditCard(astrGubun, DateTime.Now.ToShortDateString()    // 사용자정보
                                                     , strCardNo, strPrice, "", strBeautiPrice, strBeautiVat                    // 승인정보                                                                          
                                                     );

                if (astrWorkGubun.Equals("D1") || astrWorkGubun.Equals("D3"))
                {
                    frmCreditCard.Remote = mbolCreditRemote;
                    frmCreditCard.RemoteMac = mstrRemoteMacAddr;
                    frmCreditCard.TreatDate = gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "");
                }
            }
            catch (Exception ex)
            {
                Util.Common.WriteLog("Detail NICE신용카드승인폼 생성중 오류 : " + ex.ToString());
            }

            if (astrWorkGubun.Equals("D1") || astrWorkGubun.Equals("D3"))  //승인
            {
                if (frmCreditCard.ShowDialog() == DialogResult.OK)
                {
                    mbolKocesing = true;

                    if (astrGubun.Equals("CB"))
                    {
                        chkDone.Checked = true;
                    }

                    object[] aobjParam = (object[])frmCreditCard.Tag;
                    NICEUse.Amount = (string)aobjParam[4];
                    NICEUse.AuthNumber = (string)aobjParam[5];
                    NICEUse.CardNumber = (string)aobjParam[2];
                    NICEUse.CashBillType = (string)aobjParam[7];
                    NICEUse.HalBu = (string)aobjParam[3];

                    NICEUse.Msg = (string)aobjParam[0];
                    NICEUse.RequestGB = (Nice.EnumClass.RequestGB)aobjParam[8];
                    NICEUse.Swip = (string)aobjParam[1];
                    NICEUse.TaxFlag = ((string)aobjParam[6]).Equals("Y") ? false : true;
                    NICEUse.ReceiptID = mstrReceiptID;
                    NICEUse.TradeDate = DateTime.Now.ToShortDateString().Replace("-", "");

                    NICEUse.Vat = (string)aobjParam[9];
                    NICEUse.TaxFreeAmount = (string)aobjParam[10];
                    mstrReceiptID = "";
                    frmCreditCard.Dispose();

                    // If saving fails, NICEUse keeps the approval data and mbolKocesing stays set,
                    // as in the Koces path.
                    if (!mfnCardReceiptSave(astrGubun, astrWorkGubun))
                    {
                        iProMessageBox.Show("수납저장시 오류가 발생했습니다.\r\n승인처리 된 내역이므로 기기 직접취소\r\n또는 카드업체에 문의하셔서 승인 취소 후 재승인 하십시오.");
                        return;
                    }

                    NICEUse.Clear();
                    mbolKocesing = false;

                    mfnCommonOpen("");
                    mfnPatientInfo(_selectPatient.ID);
                    //접수탭
                    if (xtraTabControl1.SelectedTabPageIndex == 1)
                        mfnCommonOpenGalreria();

                    gridView1.FocusedRowHandle = nRow;
                    GrdReceiptDetail_Click(null, null);
                }
                else
                {
                    Util.Common.WriteLog("aCreditNice DialogResult ERR");
                    frmCreditCard.Dispose();
                }
            }
        }


        /// <summary>
        /// 코세스 승인 CATID취소
        /// </summary>
        /// <param name="astrCreditID">승인번호</param>
        private bool mfnAuthCancelKocesCard(string astrCreditID, string astrServiceGb, string astrWorkGb)
        {
            bool bolResult = false;
            // The approval ID and remote settings are stored on KocesUse before any cancel request
            // is sent.
            KocesUse.CreditID = astrCreditID;
            KocesUse.Remote = mbolCreditRemote;
            KocesUse.RemoteMac = mstrRemoteMacAddr;
            string strResult = string.Empty;
            // For "CC", D8 sends the plain cancel, G2 the NEW-terminal cancel and any other code
            // the IC cancel. For "CB", H2, G4 and other codes map the same way to the cash-bill
            // requests. Any other service code sends no request and leaves the result empty.
            if (astrServiceGb.Equals("CC"))
            {
                if (astrWorkGb.Equals("D8"))
                {
                    strResult = KocesUse.AuthCancelRequest();
                }
                else if (astrWorkGb.Equals("G2"))
                {
                    strResult = KocesUse.AuthCancelNewRequest("");
                }
                else
                {
                    strResult = KocesUse.AuthCancelICRequest();
                }
            }
            else if (astrServiceGb.Equals("CB"))
            {
                if (astrWorkGb.Equals("H2"))
                {
                    strResult = KocesUse.AuthCancelCashBillRequest();
                }
                else if (astrWorkGb.Equals("G4"))
                {
                    strResult = KocesUse.AuthCancelCashBillNewRequest("");
                }
                else
                {
                    strResult = KocesUse.AuthCancelCashBillICRequest();
                }
            }

            // An empty reply means failure: KocesUse is cleared and false is returned. A non-empty
            // reply is stored as the message and counts as success.
            if (!strResult.Equals(""))
            {
                KocesUse.Msg = strResult;

                if (!mbolOnlyCash && !mbolCreditRemote)
                {
                    // Work codes H4, F2, G4 and G2 print with BillPrint. For other codes, a dummy
                    // device setting of "Y" also uses BillPrint, and every other case uses
                    // BillPrint2. No slip is printed in cash-only or remote mode.
                    if (astrWorkGb.Equals("H4") || astrWorkGb.Equals("F2") || astrWorkGb.Equals("G4") || astrWorkGb.Equals("G2"))
                    {
                        KocesUse.BillPrint(astrServiceGb, astrWorkGb);
                    }
                    else if (VariableMgr.KocesDeviceInfo.DummyYN == "Y")
                    {
                        KocesUse.BillPrint(astrServiceGb, astrWorkGb);
                    }
                    else
                    {
                        KocesUse.BillPrint2(astrServiceGb, astrWorkGb);
                    }
                }

                // Success is returned whether or not a slip was printed. KocesUse is not cleared
                // on this path.
                bolResult = true;
            }
            else
            {
                KocesUse.Clear();
                bolResult = false;
            }

            return bolResult;
        }


    }
}
