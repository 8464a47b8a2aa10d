/*
 * Handlers for the receipt grid (gridView3) and the receipt-detail grid, all sharing the selected
 * patient, the grid data sources and the NICE/Koces device state in VariableMgr. A new row is
 * appended to the receipt grid's list with placeholder keys. Edit rules are applied per cell
 * through shared repository editors. Checkbox changes re-derive VAT figures. A focused paid row
 * can have its card slip reprinted through whichever terminal library is active, or be modified in
 * a dialog and then reloaded. A separate path picks treatment dates and opens one of several bill
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.Util;
using welroRen.Control;
using iProCloud.Model;
using iProCloud.Receipt.Nice;
using iProCloud.Receipt.Koces;
using Newtonsoft.Json;

using welroRen;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraLayout;
using iProCloud.Properties;
using System.Net.Sockets;
using MySql.Data.MySqlClient;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Appends a blank, unsaved receipt row for the given item kind and treatment date (today
        /// when treatdate is empty) to the receipt grid's bound list.
        /// </summary>
        private void addNewReceipt(string gubun, string treatdate = "")
        {
            // Commits any open cell editor and refreshes first, so a half-typed value is saved
            // into the list before the new row is added.
            gridView3.CloseEditor();
            gridView3.RefreshData();

            Receipt model = new Receipt();
            // Dates are compared as strings, so the default uses the same short-date text that
            // ReceiptAllList entries are matched against below.
            model.TreatDate = treatdate.Equals("") ? DateTime.Now.ToShortDateString() : treatdate;
            model.ReceiptDate = model.TreatDate;

            //동일치료일에 입력된 데이타가 있는경우 주치의정보 설정
            if (ReceiptAllList.Where(r => r.TreatDate == model.TreatDate).Count() > 0)
            {
                // When rows for this date already exist, the first one supplies the doctor, so
                // every row of one day shares a doctor; otherwise the patient's own doctor is
                // used.
                model.Doctor = ReceiptAllList.Where(r => r.TreatDate == model.TreatDate).First().Doctor;
            }
            else
                model.Doctor = _selectPatient.DoctorID;

            model.Chk = "N";
            model.ReceiptCode = "";
            model.TreatPrice = 0;
            model.ReceiptPrice = 0;
            model.DiscountGubun = "";
            model.DiscountPrice = 0;
            model.DiscountRate = 0;
            model.CardPrice = 0;
            model.CardFeePrice = 0;
            model.Card = "";
            model.CashPrice = 0;
            model.OnlinePrice = 0;
            model.Done = "N";
            model.HealthApp = "N";
            model.Singo = "N";
            model.BeautiVat = 0;
            model.PlanID = "";
            model.ReceiptPlan = "N";
            model.Note = "";
            model.Receiptor = "";
            // A gubun starting with "I" gets TreatGubun "00", which the VAT and deduction-refusal
            // checks below reject; any other gubun gets "91".
            model.TreatGubun = gubun.StartsWith("I") ? "00" : "91";
            model.SelfPrice = 0;
            model.NonInsurancePrice = 0;
            model.InsPrice = 0;
            model.NonInsPrice = 0;
            model.NonEtcPrice = 0;
            model.ChargeChk = "N";
            model.SubstractKey = "";
            model.GalreriaTreatID = "";
            model.ItemsCode = "";
            model.SubstractSelfPrice = 0;
            model.UserID = LoginInfo.UserID;

            // The "0" keys mark the row as not yet saved or paid; btnCardModify_Click checks
            // ReceiptKey and the edit rules check CreditReceiptID against this value.
            model.ReceiptKey = "0";
            model.CreditReceiptID = "0";
            model.KioskReceiptID = "0";

            // AUD keeps the raw gubun; the edit rules test it for "NA", "I" and a leading "N".
            model.AUD = gubun;
            model.Vat = "N";

            // The grid's DataSource is cast directly to List<Receipt>, so it must be that type or
            // null; null starts a new list.
            List<Receipt> ReceiptList = (List<Receipt>)GrdReceipt.DataSource;

            if (ReceiptList == null)
                ReceiptList = new List<Receipt>();

            ReceiptList.Add(model);
            // The list, now holding the new row, is assigned back as DataSource so the grid is
            // bound to it.
            GrdReceipt.DataSource = ReceiptList;
        }

        #region TsmiRePrint_Click 카드영수증 다시 출력
        private void TsmiRePrint_Click(object sender, EventArgs e)
        {
            // The context-menu reprint delegates to mfnCardRePrint, which acts on the focused
            // receipt row.
            mfnCardRePrint();
        }
        #endregion
        #region TsmiIssueReceiptSimple_Click 간이영수증 출력
        private void TsmiIssueReceiptSimple_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region TsmiNextAppTimePrint_Click 다음예약 출력
        /// <summary>
        /// Prints the patient's next appointment slip, but only on a Koces setup with PrintNew "Y"
        /// and PrintGubun "P", or when NICE is in use; otherwise nothing happens.
        /// </summary>
        private void TsmiNextAppTimePrint_Click(object sender, EventArgs e)
        {
            string sAppDate = "";
            string sAppTime = "";

            if ((String.IsNullOrEmpty(VariableMgr.KocesDeviceInfo.PrintNew) == false &&
                VariableMgr.KocesDeviceInfo.PrintNew.Equals("Y") &&
                VariableMgr.KocesDeviceInfo.PrintGubun.Equals("P")) ||
                VariableMgr.NICE.gUseFlag)
            {
                // Selects the single earliest valid appointment strictly after today, ordered by
                // date then time; AppDate is returned as yyyy-MM-dd.
                string strSql = @"SELECT date_format(AppDate,'%Y-%m-%d') as AppDate , apptime as AppTime  
                 FROM AppTime a 
                WHERE a.ID = @ID 
                  AND a.AppDate > date_format(now(), '%Y%m%d')
                  AND a.Valid = 'Y' 
                  AND a.Apptype = '0' 
                  AND a.ChangeType = '1' 
                  AND IFNULL(a.ExecuteFlag, 'N') NOT IN ('C','B') 
                ORDER BY a.AppDate, a.AppTime  limit 1  ";

                DataTable appdt = Sql.ExecuteData(strSql, new List<MySqlParameter> { new MySqlParameter("@ID", _selectPatient.ID) });

                if (appdt.Rows.Count > 0)
                {
                    sAppDate = appdt.Rows[0]["AppDate"].ToString();
                    sAppTime = appdt.Rows[0]["AppTime"].ToString();

                    if (VariableMgr.NICE.gUseFlag)
                    {
                        // For NICE, constructing NICEPrint with date, time and name is the only
                        // step taken here; no method is called on it afterwards.
                        NICEPrint NicePrint = new NICEPrint(sAppDate, sAppTime, _selectPatient.Name);
                    }
                    else
                        KocesUse.AppBillPrint(sAppDate, sAppTime, _selectPatient.Name);
                }
                else
                {
                    // An empty result only shows a message; nothing is printed.
                    iProMessageBox.Show("출력할 내용이 없습니다.", "다음예약안내");
                }
            }
        }
        #endregion
        #region mfnCardRePrint 카드전표 재출력
        /// <summary>
        /// 카드 재발행 처리
        /// </summary>
        private void mfnCardRePrint()
        {
            // A negative handle means no data row is focused, so there is nothing to reprint.
            if (gridView3.FocusedRowHandle < 0) return;

            string sRequestGB = "";
            string sGubun2 = "";

            if (gridView3.GetFocusedRowCellValue("CreditReceipt2").ToString().Equals("") == false)
            {
                // The first two characters of CreditReceipt2 are the category code; the listed
                // codes select request type "CC" or "CB", and any other code leaves sRequestGB
                // empty.
                sGubun2 = gridView3.GetFocusedRowCellValue("CreditReceipt2").ToString().Substring(0, 2);
                if (sGubun2.Equals("D7") ||
                   sGubun2.Equals("F1") ||
                   sGubun2.Equals("G1") ||
                   sGubun2.Equals("D1"))
                {
                    sRequestGB = "CC";
                }
                else if (sGubun2.Equals("H1") ||
                        sGubun2.Equals("H3") ||
                        sGubun2.Equals("G3") ||
                        sGubun2.Equals("D3"))
                {
                    sRequestGB = "CB";
                }
            }

            String sCreditReceiptID = "";

            // Rows without a CreditReceiptID have no stored card or cash-bill record, so nothing
            // is printed.
            if (gridView3.GetFocusedRowCellValue("CreditReceiptID").ToString().Equals("") == false)
            {
                sCreditReceiptID = gridView3.GetFocusedRowCellValue("CreditReceiptID").ToString();

                if (VariableMgr.NICE.gUseFlag)
                {
                    NICEUse.CreditID = sCreditReceiptID;
                    // On NICE the stored record is located by CreditID alone, and Clear resets the
                    // shared NICEUse values after printing.
                    NICEUse.BillPrint(sRequestGB, sGubun2);
                    NICEUse.Clear();
                }
                else
                {
                    // Sums amounts and tax per approval for the receipt; NoTaxFlag is "Y" when the
                    // tax sum is nonzero. Only the first grouped row is used below.
                    String sSql = "SELECT ConfirmNum, CardInputType, CardNumber, HalbuMonth, SUM(TotalAmount) TotalAmount, SUM(TAX) TAX, (CASE WHEN SUM(TAX) <> 0 THEN 'Y' ELSE 'N' END) as NoTaxFlag, ReturnMsg, ";
                    sSql += "CashBillType, TradeDate + TradeTime as OriTradeDate, IFNULL(SUM(TaxFreeAmount),'') as TaxFreeAmount, CardName, ConfirmDate + ConfirmTime as ConfirmDate   ";
                    sSql += "FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID ";
                    sSql += "GROUP BY ConfirmNum, CardInputType, CardNumber, HalbuMonth, ReturnMsg, CashBillType, TradeDate, TradeTime, CardName, ConfirmDate, ConfirmTime ";
                    DataTable dt = Sql.ExecuteData(sSql, new List<MySqlParameter> { new MySqlParameter("@CreditReceiptID", sCreditReceiptID) });
                    if (dt.Rows.Count > 0)
                    {
                        // If neither NICE nor Koces is enabled, the query still runs but nothing
                        // is printed.
                        if (VariableMgr.Koces.gUseFlag)
                        {
                            KocesUse.Amount = dt.Rows[0]["TotalAmount"].ToString();
                            KocesUse.AuthNumber = dt.Rows[0]["ConfirmNum"].ToString();
                            KocesUse.CardNumber = dt.Rows[0]["CardNumber"].ToString();
                            KocesUse.CashBillType = dt.Rows[0]["CashBillType"].ToString();
                            KocesUse.HalBu = dt.Rows[0]["HalbuMonth"].ToString();
                            KocesUse.Msg = dt.Rows[0]["ReturnMsg"].ToString();
                            KocesUse.CardGubun = dt.Rows[0]["CardName"].ToString();
                            KocesUse.ConfirmDate = dt.Rows[0]["ConfirmDate"].ToString();

                            // Maps the two-letter request code onto the Koces enum; an empty code
                            // leaves RequestGB at whatever value KocesUse already holds.
                            if (sRequestGB.Equals("CC"))
                                KocesUse.RequestGB = EnumClass.RequestGB.CreditCard;
                            else if (sRequestGB.Equals("CB"))
                                KocesUse.RequestGB = EnumClass.RequestGB.CashBill;


                            // VAT and tax-free amounts are passed only for categories F1, F2, H3,
                            // H4 and any code starting with "G"; for the rest those fields are not
                            // set.
                            if (sGubun2.Equals("F1") ||
                                sGubun2.Equals("F2") ||
                                sGubun2.Equals("H3") ||
                                sGubun2.Equals("H4") ||
                                sGubun2.Substring(0, 1).Equals("G"))
                            {
                                KocesUse.Vat = dt.Rows[0]["TAX"].ToString();
                                KocesUse.TaxFreeAmount = dt.Rows[0]["TaxFreeAmount"].ToString();
                            }

                            KocesUse.Swip = dt.Rows[0]["CardInputType"].ToString();
                            KocesUse.TaxFlag = (dt.Rows[0]["NoTaxFlag"].ToString().Equals("Y") ? true : false);  //면세여부
                            KocesUse.ReceiptID = "";

                            KocesUse.OriTradeDate = dt.Rows[0]["OriTradeDate"].ToString();		// 원거래 일자

                            // The IC/NEW button mode combined with those same categories uses
                            // BillPrint. Otherwise a dummy device ("Y") uses BillPrint and a real
                            // one uses BillPrint2.
                            if ((btnCreditReceipt.Tag.ToString() == "IC" || btnCreditReceipt.Tag.ToString() == "NEW") &&
                                 (sGubun2.Equals("F1") ||
                                 sGubun2.Equals("F2") ||
                                 sGubun2.Equals("H3") ||
                                 sGubun2.Equals("H4") ||
                                 sGubun2.Substring(0, 1).Equals("G")))
                            {
                                KocesUse.BillPrint(sRequestGB, sGubun2);
                            }
                            else
                            {
                                if (VariableMgr.KocesDeviceInfo.DummyYN == "Y")
                                {
                                    KocesUse.BillPrint(sRequestGB, sGubun2);
                                }
                                else
                                {
                                    KocesUse.BillPrint2(sRequestGB, sGubun2);
                                }
                            }

                            // Clears the KocesUse values set above once printing is done, so they
                            // do not carry into the next request.
                            KocesUse.Clear();
                        }
                    }
                }
            }
        }
        #endregion
        #region btnCardModify_Click 카드수납 수정
        /// <summary>
        /// Opens the card-payment modification dialog for the focused paid row, then reloads the
        /// screen and refocuses the same receipt.
        /// </summary>
        private void btnCardModify_Click(object sender, EventArgs e)
        {
            String sGubun = "";
            if (gridView3.RowCount <= 0)
            {
                iProMessageBox.Show("수납내역이 없습니다.", "카드수납변경");
                return;
            }

            if (gridView3.FocusedRowHandle < 0 && gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "ReceiptKey").ToString() == "0" && gridView3.GetRowCellValue(0, "ReceiptKey").ToString() == "0")
            {
                iProMessageBox.Show("변경 처리할 수납건을 선택 해야 합니다.", "카드수납변경");
                return;
            }
            // Only rows whose CreditReceipt2 yields a category code can be modified; an empty
            // value or an empty grid returns silently.
            if (gridView3.DataRowCount != 0)
            {
                if (gridView3.GetFocusedRowCellValue("CreditReceipt2").ToString().Equals("") == false)
                    sGubun = gridView3.GetFocusedRowCellValue("CreditReceipt2").ToString().Substring(0, 2);   //분류구분
                if (string.IsNullOrEmpty(sGubun))
                    return;
            }
            else
            {
                return;
            }


            using (CreateReceiptCardModify dlg = new CreateReceiptCardModify(gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "CreditReceiptID").ToString()))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
            }

            // The ReceiptKey is read before mfnCommonOpen reloads the grid, because the reload can
            // change row handles. The loop then finds the row by key, refocuses it and replays the
            // detail click.
            string sID = gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "ReceiptKey").ToString();
            mfnCommonOpen("");
            for (int iRowIndex = 0; iRowIndex < gridView3.RowCount; iRowIndex++)
            {
                if (gridView3.GetRowCellValue(iRowIndex, "ReceiptKey").ToString() == sID)
                {
                    gridView3.FocusedRowHandle = iRowIndex;
                    GrdReceiptDetail_Click(null, null);
                    return;
                }
            }

        }
        #endregion
        #region gridView3_CustomRowCellEdit 수납내역 리스트 편집제어
        /// <summary>
        /// Sets ReadOnly on repository editors that all rows share, so the decision is made from
        /// the focused row and applies to whichever cell editor is opened next.
        /// </summary>
        private void gridView3_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (e.Column.FieldName == "DiscountPrice" ||
                e.Column.FieldName == "DiscountRate" ||
                e.Column.FieldName == "CardPrice" ||
                e.Column.FieldName == "CardCode" ||
                e.Column.FieldName == "CashPrice" ||
                e.Column.FieldName == "OnlinePrice" ||
                e.Column.FieldName == "Done" ||
                e.Column.FieldName == "Vat" ||
                e.Column.FieldName == "TreatGubun")
            {
                //// 카드영수증 발행한 경우 금액 및 카드 readonly 처리 	   
                if (gridView3.GetFocusedRowCellValue("CreditReceiptID") != null && gridView3.GetFocusedRowCellValue("CreditReceiptID").ToString() != "0" || (gridView3.GetFocusedRowCellValue("SignSeq") != null && Convert.ToInt32(gridView3.GetFocusedRowCellValue("SignSeq")) > 0))
                {
                    repTxtReceiptPrice.ReadOnly = repTxtPercent.ReadOnly = repCard.ReadOnly = repositoryItemCheckEdit3.ReadOnly = true;
                }
                else
                {
                    // HealthAppPrice may contain thousands separators, which are stripped before
                    // parsing; a positive value also locks TreatGubun.
                    if (gridView3.GetFocusedRowCellValue("HealthAppPrice") != null && Convert.ToInt32(gridView3.GetFocusedRowCellValue("HealthAppPrice").ToString().Replace(",", "") ) > 0)//건강앱 사용자는 체크 금액이 있다면 선택 변경 못하게
                    {
                        repTxtReceiptPrice.ReadOnly = repTxtPercent.ReadOnly = repCard.ReadOnly = repositoryItemCheckEdit3.ReadOnly = repTreatGubun.ReadOnly = true;
                    }
                    else
                    {
                        repTxtReceiptPrice.ReadOnly = repTxtPercent.ReadOnly = repCard.ReadOnly = repositoryItemCheckEdit3.ReadOnly = repTreatGubun.ReadOnly = false;

                    }
                }
            }

            if (e.Column.FieldName == "TreatPrice")
            {
                //// 항목정보 보험이 아닌경우는 focus 보험비가 0 이면 수가를 항상 보여준다.
                if (gridView3.GetFocusedRowCellValue("AUD") != null && gridView3.GetFocusedRowCellValue("AUD").ToString().Equals("NA"))
                    repTxtPrice.ReadOnly = false;
                else
                {
                    // Non-"NA" rows allow editing TreatPrice only when NonEtcPrice is positive,
                    // for example 5000 makes it editable and 0 keeps it read-only.
                    if (Convert.ToInt32(gridView3.GetFocusedRowCellValue("NonEtcPrice")) > 0)
                        repTxtPrice.ReadOnly = false;
                    else
                        repTxtPrice.ReadOnly = true;
                }
            }

            // Runs after the payment-column block, so for rows whose AUD is "I" it overrides any
            // unlock of repTreatGubun made there.
            if (e.Column.FieldName == "TreatGubun")
            {
                //// 항목구분이 보험인 경우는 FOCUS이동하지 못하게 처리
                if (gridView3.GetFocusedRowCellValue("AUD") != null && gridView3.GetFocusedRowCellValue("AUD").ToString().Equals("I"))
                    repTreatGubun.ReadOnly = true;
                else
                    repTreatGubun.ReadOnly = false;
            }
        }
        #endregion
        #region gridCboTreatGubun_SelectedIndexChanged 진료구분 선택

        private void gridCboTreatGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rows whose AUD starts with "N" may not take TreatGubun "00"; the value is cleared to
            // an empty string rather than restored.
            if (gridView3.GetFocusedRowCellValue("AUD") != null && gridView3.GetFocusedRowCellValue("AUD").ToString().StartsWith("N"))
            {
                if (gridView3.GetFocusedRowCellValue("TreatGubun").ToString().Equals("00"))
                {
                    iProMessageBox.Show("비보험 항목은 '보험'으로 입력할 수 없습니다.");
                    gridView3.SetFocusedRowCellValue("TreatGubun", "");
                }
            }
        }

        #endregion
        #region calc_Vat 부가세 계산
        /// <summary>
        /// 부가세계산
        /// </summary>
        /// <param name="rowindex">계산할 행 번호</param> 
        private void calcVat(int rowindex)
        {
            int nVat = 0;
            // The VAT base is card plus cash plus online plus discount; the values are read with
            // Convert.ToInt32, so a null cell counts as 0.
            int nTotalPrice = Convert.ToInt32(gridView3.GetRowCellValue(rowindex, "CardPrice")) +
                              Convert.ToInt32(gridView3.GetRowCellValue(rowindex, "CashPrice")) +
                              Convert.ToInt32(gridView3.GetRowCellValue(rowindex, "OnlinePrice")) +
                              Convert.ToInt32(gridView3.GetRowCellValue(rowindex, "DiscountPrice"));

            // The CellValueChanged handler is detached while the VAT cells are written, so these
            // writes do not re-enter it, and it is reattached at the end.
            gridView3.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView3_CellValueChanged);
            if (gridView3.GetRowCellValue(rowindex, "Vat").ToString().Equals("N"))
            {
                gridView3.SetRowCellValue(rowindex, "BeautiVat", 0);
                gridView3.SetRowCellValue(rowindex, "BeautiPrice", 0);
            }
            else
            {
                // A total of zero clears both figures and also forces Vat back to "N".
                if (nTotalPrice == 0)
                {
                    gridView3.SetRowCellValue(rowindex, "BeautiVat", 0);
                    gridView3.SetRowCellValue(rowindex, "BeautiPrice", 0);
                    gridView3.SetRowCellValue(rowindex, "Vat", "N");
                }
                else
                {
                    // VAT is one eleventh of the total minus SelfPrice, using integer division.
                    // For example, total 11000 with SelfPrice 2200 gives 8800/11 = 800 VAT and
                    // BeautiPrice 8000; total 10000 with SelfPrice 0 gives 909 and 9091.
                    nVat = (nTotalPrice - Convert.ToInt32(gridView3.GetRowCellValue(rowindex, "SelfPrice"))) / 11;
                    gridView3.SetRowCellValue(rowindex, "BeautiVat", nVat);
                    gridView3.SetRowCellValue(rowindex, "BeautiPrice", nTotalPrice - Convert.ToInt32(gridView3.GetRowCellValue(rowindex, "SelfPrice")) - nVat);
                }
            }
            gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView3_CellValueChanged);

        }
        #endregion
        #region repositoryItemCheckEdit3_CheckedChanged 부가세 공제거부 체크 이벤트
        //부가세 공제거부 체크 이벤트
        private void repositoryItemCheckEdit3_CheckedChanged(object sender, EventArgs e)
        {
            if (gridView3.FocusedRowHandle < 0)
                return;

            // Closing the editor commits the clicked checkbox value before it is read below.
            gridView3.CloseEditor();
            if (gridView3.FocusedColumn.FieldName == "Vat")
            {
                // A "00" row cannot carry VAT: the check is undone and calcVat is skipped.
                if (gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "TreatGubun").ToString().Equals("00"))
                {
                    iProMessageBox.Show("보험은 부가세 대상이 아닙니다.");
                    gridView3.SetRowCellValue(gridView3.FocusedRowHandle, "Vat", "N");
                    return;
                }
                calcVat(gridView3.FocusedRowHandle);
            }
            else if (gridView3.FocusedColumn.FieldName == "Singo")
            {
                // The same "00" rule applies to Singo, which is reset to "N"; a valid Singo change
                // triggers no recalculation.
                if (gridView3.GetRowCellValue(gridView3.FocusedRowHandle, "TreatGubun").ToString().Equals("00"))
                {
                    iProMessageBox.Show("보험은 공제거부 대상이 아닙니다.");
                    gridView3.SetRowCellValue(gridView3.FocusedRowHandle, "Singo", "N");
                    return;
                }
            }
        }
        private void repositoryItemCheckEdit3_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region cboBill_Properties_QueryCloseUp 출력할 발행서 라디오 콤보 선태 이벤트
        private void cboBill_Properties_QueryCloseUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Opens the bill dialog named by text. The first option needs no date selection, while the
        /// others need treatment dates from the detail grid.
        /// </summary>
        private void ShowBill(String text)
        {
            // 진료비납입확인서(연말정산)
            if (text == "진료비납입확인서(연말정산)")
            {
                using (var dlg = new ReadAdjust())
                {
                    dlg.PatientInfo = _selectPatient;
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }
                return;
            }
			// 영수증 발행할 치료일 선택
			if (gridView1.FocusedRowHandle < 0)
                return;

            // Checked rows store Chk as "Y" or "True", so both values count; each matching row
            // adds its date, so a date can appear more than once.
            List<string> strDateList = (from r in (List<Receipt>)GrdReceiptDetail.DataSource
                                        where r.Chk.Equals("Y") || r.Chk.Equals("True")
                                        select r.TreatDate).ToList();

            if (strDateList.Count == 0)
            {
                // With nothing checked, rows dated today by short-date string are used; if there
                // are none, no dialog opens.
                strDateList = (from r in (List<Receipt>)GrdReceiptDetail.DataSource
                               where r.TreatDate.Equals(DateTime.Today.ToShortDateString())
                               select r.TreatDate).ToList();

                if (strDateList.Count == 0)
                    return;
            }

			// Each report dialog receives the patient ID and the chosen date list. Any other text
			// opens nothing.
			if (text == "일반영수증")
			{
				using (ReadIssueReceiptNew dlg = new ReadIssueReceiptNew(_patientID, strDateList))
				{
					dlg.StartPosition = FormStartPosition.CenterParent;
					dlg.ShowDialog();
				}
			}
			else if (text == "일자별영수증")
			{
				using (ReadIssueReceiptDay dlg = new ReadIssueReceiptDay(_patientID, strDateList))
				{
					dlg.StartPosition = FormStartPosition.CenterParent;
					dlg.ShowDialog();
				}
			}
			else if (text == "진료비세부산정내역")
			{
				using (ReadIssueReceiptDetail dlg = new ReadIssueReceiptDetail(_patientID, strDateList))
				{
					dlg.StartPosition = FormStartPosition.CenterParent;
					dlg.ShowDialog();
				}
			}
		}
	}
}
