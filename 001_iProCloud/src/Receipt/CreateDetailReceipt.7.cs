/*
 * Records the cancellation of a card payment or a cash receipt, and supports a detail-receipt form
 * with grid and device-lookup helpers. mfnCardReceiptCancel reads the shared KocesUse or NICEUse
 * state, which must already hold the terminal's response for the cancel. It works out supply and
 * VAT amounts and pulls dates, confirmation numbers and card names out of the response message. It
 * fills a 26-entry parameter list, runs the "CardCancel" command through _dbReceipt and writes a
 * work log either way. mfnRowChange pushes one value into every row of gridView3, and NICECheck
 * looks up NICE terminal settings by MAC address.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Receipt.Koces;
using iProCloud.Receipt.Nice;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;


namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        #region supporting functions

        /// <summary>
        /// astrGubun picks the card ("CC") or cash ("CB") layout of the parameters, and
        /// astrWorkGubun picks the terminal, the amount rule and the message offsets. astrTreatDate
        /// is stored with its dashes removed.
        /// </summary>
        private void mfnCardReceiptCancel(string astrGubun, string astrWorkGubun, string astrTreatDate)
        {
            // All three amounts start at zero, and each branch below overwrites the ones it uses.
            int lintVat = 0;
            int lintTaxFree = 0;
            int lintAmount = 0;

            // These KOCES work codes take VAT straight from the terminal. The supply amount is the
            // comma-stripped total minus VAT, e.g. Amount "11,000" with Vat "1000" gives
            // lintAmount 10000.
            if (astrWorkGubun.Equals("F2") || astrWorkGubun.Equals("H4") || astrWorkGubun.Equals("G2") || astrWorkGubun.Equals("G4")) //TIC, Credit 
            {
                lintVat = Convert.ToInt32(KocesUse.Vat);
                lintTaxFree = Convert.ToInt32(KocesUse.TaxFreeAmount);
                lintAmount = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", "")) - lintVat;
            }
            else if (astrWorkGubun.Equals("WW"))
            {
                // "WW" cancels record zero supply and zero VAT. The total at index 19 is still
                // read from the terminal amount further down.
                lintVat = 0;
                lintTaxFree = 0;
                lintAmount = 0;
            }
            else if (astrWorkGubun.Equals("D2") || astrWorkGubun.Equals("D4")) //NICE
            {
                // NICE codes use the same rule as the KOCES codes above, reading from NICEUse
                // instead.
                lintVat = Convert.ToInt32(NICEUse.Vat);
                lintTaxFree = Convert.ToInt32(NICEUse.TaxFreeAmount);
                lintAmount = Convert.ToInt32(NICEUse.Amount.Trim().Replace(",", "")) - lintVat;
            }
            else
            {
                // For any other work code, VAT is derived as one eleventh of the total using
                // integer division, so 11000 gives 1000 and 10000 gives 909. When TaxFlag is
                // false, VAT stays 0 and the supply amount equals the total.
                if (KocesUse.TaxFlag)
                {
                    lintVat = Convert.ToInt32(KocesUse.Amount);
                    lintVat /= 11;
                }
                else
                {
                    lintTaxFree = Convert.ToInt32(KocesUse.Amount);
                }
                // This is the supply amount for the fallback case: the total with commas removed,
                // minus the derived VAT.
                lintAmount = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", "")) - lintVat;
            }

            // Values are assigned below by list position, not by name, so the order of these Add
            // calls must match the indices used in every branch. Inserting or moving a parameter
            // would shift every later value.
            List<MySqlParameter> _parameter_Collection = new List<MySqlParameter>();
            _parameter_Collection.Add(new MySqlParameter("@iUserID", MySqlDbType.VarChar, 8));
            _parameter_Collection.Add(new MySqlParameter("@iCancelNote", MySqlDbType.VarChar, 200));
            _parameter_Collection.Add(new MySqlParameter("@iID", MySqlDbType.VarChar, 10));
            _parameter_Collection.Add(new MySqlParameter("@iTreatDate", MySqlDbType.VarChar, 8));
            _parameter_Collection.Add(new MySqlParameter("@iTag", MySqlDbType.VarChar, 2));
            _parameter_Collection.Add(new MySqlParameter("@iTradeDate", MySqlDbType.VarChar, 8));
            _parameter_Collection.Add(new MySqlParameter("@iTradeTime", MySqlDbType.VarChar, 6));
            _parameter_Collection.Add(new MySqlParameter("@iConfirmDate", MySqlDbType.VarChar, 8));
            _parameter_Collection.Add(new MySqlParameter("@iConfirmTime", MySqlDbType.VarChar, 6));
            _parameter_Collection.Add(new MySqlParameter("@iConfirmNum", MySqlDbType.VarChar, 12));
            _parameter_Collection.Add(new MySqlParameter("@iServiceGubun", MySqlDbType.VarChar, 2));
            _parameter_Collection.Add(new MySqlParameter("@iWorkGubun", MySqlDbType.VarChar, 2));
            _parameter_Collection.Add(new MySqlParameter("@iCardInputType", MySqlDbType.VarChar, 1));
            _parameter_Collection.Add(new MySqlParameter("@iCardNumber", MySqlDbType.VarChar, 50));
            _parameter_Collection.Add(new MySqlParameter("@iCardName", MySqlDbType.VarChar, 20));
            _parameter_Collection.Add(new MySqlParameter("@iHalbuMonth", MySqlDbType.VarChar, 2));
            _parameter_Collection.Add(new MySqlParameter("@iCashBillType", MySqlDbType.VarChar, 1));
            _parameter_Collection.Add(new MySqlParameter("@iAmount", MySqlDbType.Int32));
            _parameter_Collection.Add(new MySqlParameter("@iTAX", MySqlDbType.Int32));
            _parameter_Collection.Add(new MySqlParameter("@iTotalAmount", MySqlDbType.Int32));
            _parameter_Collection.Add(new MySqlParameter("@iOriRequest", MySqlDbType.VarChar, 12));
            _parameter_Collection.Add(new MySqlParameter("@iOriReturn", MySqlDbType.VarChar, 50));
            _parameter_Collection.Add(new MySqlParameter("@iDSCUsedYN", MySqlDbType.VarChar, 1));
            _parameter_Collection.Add(new MySqlParameter("@iReturnMsg", MySqlDbType.VarChar, 8000));
            _parameter_Collection.Add(new MySqlParameter("@iNoTaxFlag", MySqlDbType.VarChar, 1));
            _parameter_Collection.Add(new MySqlParameter("@iCreditReceiptID", MySqlDbType.VarChar, 18));

            // Indices 0 to 3 are common to all branches. The cancel note is always empty, and the
            // treatment date goes from "YYYY-MM-DD" to "YYYYMMDD".
            _parameter_Collection[0].Value = LoginInfo.UserID;
            _parameter_Collection[1].Value = "";
            _parameter_Collection[2].Value = _selectPatient.ID;
            _parameter_Collection[3].Value = astrTreatDate.Replace("-", "");

            int lintFlag;
            // Inside the card branch, the NICE or KOCES path is chosen by the global
            // NICE.gUseFlag, not by astrWorkGubun.
            if (astrGubun.Equals("CC")) //カード
            {
                //NICE使用でKOCESを使用してない取り消し
                if (welroRen.VariableMgr.NICE.gUseFlag)
                {
                    // The NICE response is split on the 0x1C separator character. Field 4 must
                    // have at least 12 characters: its first six, prefixed with "20", form the
                    // eight-character date, and the next six are the time. Field 7 is the
                    // confirmation number and field 10 the card name, so the split needs at least
                    // 11 fields or indexing throws.
                    string[] strLine = NICEUse.Msg.Split('\u001C');

                    _parameter_Collection[4].Value = "C";
                    _parameter_Collection[5].Value = "20" + strLine[4].Substring(0, 6);
                    _parameter_Collection[6].Value = strLine[4].Substring(6, 6);
                    // Trade and confirm date and time are both filled from the same field, because
                    // the NICE message is parsed for one timestamp only.
                    _parameter_Collection[7].Value = "20" + strLine[4].Substring(0, 6);
                    _parameter_Collection[8].Value = strLine[4].Substring(6, 6);
                    _parameter_Collection[9].Value = strLine[7];
                    _parameter_Collection[10].Value = astrGubun;
                    _parameter_Collection[11].Value = astrWorkGubun;
                    _parameter_Collection[12].Value = NICEUse.Swip;
                    _parameter_Collection[13].Value = NICEUse.CardNumber;
                    _parameter_Collection[14].Value = strLine[10];
                    // A HalBu value equal to the literal text 일시불 is stored as "00"; any other
                    // value is stored as it is.
                    _parameter_Collection[15].Value = NICEUse.HalBu.Equals("일시불") ? "00" : NICEUse.HalBu;
                    _parameter_Collection[16].Value = NICEUse.CashBillType;
                    _parameter_Collection[17].Value = lintAmount;
                    _parameter_Collection[18].Value = lintVat;
                    _parameter_Collection[19].Value = Convert.ToInt32(NICEUse.Amount.Trim().Replace(",", ""));
                    // Indices 20 and 21 (OriRequest and OriReturn) are left empty, and DSCUsedYN
                    // is always "Y".
                    _parameter_Collection[20].Value = "";
                    _parameter_Collection[21].Value = "";
                    _parameter_Collection[22].Value = "Y";
                    _parameter_Collection[23].Value = NICEUse.Msg;
                    // iNoTaxFlag is the inverse of TaxFlag: a taxed cancel stores "N".
                    _parameter_Collection[24].Value = NICEUse.TaxFlag ? "N" : "Y";
                    _parameter_Collection[25].Value = NICEUse.CreditID;
                }
                else
                {
                    // On the KOCES path every field is cut from KocesUse.Msg by byte offset and
                    // length. The offsets depend on the message layout, which differs for G2.
                    _parameter_Collection[4].Value = "C";
                    //TIC 예외처리
                    if (astrWorkGubun.Equals("G2"))
                    {
                        // In the G2 layout, trade and confirm date and time share the same offsets
                        // (82 and 90). The confirmation number starts at 220 and the card name at
                        // 265.
                        _parameter_Collection[5].Value = mfnStringTransfer(KocesUse.Msg, 82, 8);
                        _parameter_Collection[6].Value = mfnStringTransfer(KocesUse.Msg, 90, 6);
                        _parameter_Collection[7].Value = mfnStringTransfer(KocesUse.Msg, 82, 8);
                        _parameter_Collection[8].Value = mfnStringTransfer(KocesUse.Msg, 90, 6);
                        _parameter_Collection[9].Value = mfnStringTransfer(KocesUse.Msg, 220, 12);
                        _parameter_Collection[10].Value = astrGubun;
                        _parameter_Collection[11].Value = astrWorkGubun;
                        _parameter_Collection[12].Value = KocesUse.Swip;
                        _parameter_Collection[13].Value = KocesUse.CardNumber;
                        _parameter_Collection[14].Value = mfnStringTransfer(KocesUse.Msg, 265, 12);
                        _parameter_Collection[15].Value = KocesUse.HalBu.Equals("일시불") ? "00" : KocesUse.HalBu;
                        _parameter_Collection[16].Value = KocesUse.CashBillType;
                        _parameter_Collection[17].Value = lintAmount;
                        _parameter_Collection[18].Value = lintVat;
                        _parameter_Collection[19].Value = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", ""));
                        _parameter_Collection[20].Value = "";
                        _parameter_Collection[21].Value = "";
                        _parameter_Collection[22].Value = "Y";
                    }
                    else
                    {
                        // The other KOCES card codes use separate trade (17, 25) and confirm (89,
                        // 97) timestamps, with the confirmation number at 77 and the card name at
                        // 175.
                        _parameter_Collection[5].Value = mfnStringTransfer(KocesUse.Msg, 17, 8);
                        _parameter_Collection[6].Value = mfnStringTransfer(KocesUse.Msg, 25, 6);
                        _parameter_Collection[7].Value = mfnStringTransfer(KocesUse.Msg, 89, 8);
                        _parameter_Collection[8].Value = mfnStringTransfer(KocesUse.Msg, 97, 6);
                        _parameter_Collection[9].Value = mfnStringTransfer(KocesUse.Msg, 77, 12);
                        _parameter_Collection[10].Value = astrGubun;
                        _parameter_Collection[11].Value = astrWorkGubun;
                        _parameter_Collection[12].Value = KocesUse.Swip;
                        _parameter_Collection[13].Value = KocesUse.CardNumber;
                        _parameter_Collection[14].Value = mfnStringTransfer(KocesUse.Msg, 175, 12);
                        _parameter_Collection[15].Value = KocesUse.HalBu.Equals("일시불") ? "00" : KocesUse.HalBu;
                        _parameter_Collection[16].Value = KocesUse.CashBillType;
                        _parameter_Collection[17].Value = lintAmount;
                        _parameter_Collection[18].Value = lintVat;
                        _parameter_Collection[19].Value = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", ""));
                        _parameter_Collection[20].Value = "";
                        _parameter_Collection[21].Value = "";
                        _parameter_Collection[22].Value = "Y";
                    }
                    // These three values are common to both KOCES layouts, so they are set once
                    // after the branch.
                    _parameter_Collection[23].Value = KocesUse.Msg;
                    _parameter_Collection[24].Value = KocesUse.TaxFlag ? "N" : "Y";
                    _parameter_Collection[25].Value = KocesUse.CreditID;
                }
            }
            else if (astrGubun.Equals("CB")) //現金(소득공제用)
            {
                // Cash-receipt cancels leave the card name, HalBu and iNoTaxFlag empty. Only the
                // source of the fields and their offsets differ between the work codes below.
                if (astrWorkGubun == "H4")
                {
                    // H4 reads the same offsets as the default KOCES card layout.
                    _parameter_Collection[4].Value = "C";
                    _parameter_Collection[5].Value = mfnStringTransfer(KocesUse.Msg, 17, 8);
                    _parameter_Collection[6].Value = mfnStringTransfer(KocesUse.Msg, 25, 6);
                    _parameter_Collection[7].Value = mfnStringTransfer(KocesUse.Msg, 89, 8);
                    _parameter_Collection[8].Value = mfnStringTransfer(KocesUse.Msg, 97, 6);
                    _parameter_Collection[9].Value = mfnStringTransfer(KocesUse.Msg, 77, 12);
                    _parameter_Collection[10].Value = astrGubun;
                    _parameter_Collection[11].Value = astrWorkGubun;
                    _parameter_Collection[12].Value = KocesUse.Swip;
                    _parameter_Collection[13].Value = KocesUse.CardNumber;
                    _parameter_Collection[14].Value = "";
                    _parameter_Collection[15].Value = "";
                    _parameter_Collection[16].Value = KocesUse.CashBillType;
                    _parameter_Collection[17].Value = lintAmount;
                    _parameter_Collection[18].Value = lintVat;
                    _parameter_Collection[19].Value = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", ""));
                    _parameter_Collection[20].Value = "";
                    _parameter_Collection[21].Value = "";
                    _parameter_Collection[22].Value = "Y";
                    _parameter_Collection[23].Value = KocesUse.Msg;
                    _parameter_Collection[24].Value = "";
                    _parameter_Collection[25].Value = KocesUse.CreditID;
                }
                else if (astrWorkGubun == "G4")
                {
                    // G4 reads the same offsets as the G2 card layout.
                    _parameter_Collection[4].Value = "C";
                    _parameter_Collection[5].Value = mfnStringTransfer(KocesUse.Msg, 82, 8);
                    _parameter_Collection[6].Value = mfnStringTransfer(KocesUse.Msg, 90, 6);
                    _parameter_Collection[7].Value = mfnStringTransfer(KocesUse.Msg, 82, 8);
                    _parameter_Collection[8].Value = mfnStringTransfer(KocesUse.Msg, 90, 6);
                    _parameter_Collection[9].Value = mfnStringTransfer(KocesUse.Msg, 220, 12);
                    _parameter_Collection[10].Value = astrGubun;
                    _parameter_Collection[11].Value = astrWorkGubun;
                    _parameter_Collection[12].Value = KocesUse.Swip;
                    _parameter_Collection[13].Value = KocesUse.CardNumber;
                    _parameter_Collection[14].Value = "";
                    _parameter_Collection[15].Value = "";
                    _parameter_Collection[16].Value = KocesUse.CashBillType;
                    _parameter_Collection[17].Value = lintAmount;
                    _parameter_Collection[18].Value = lintVat;
                    _parameter_Collection[19].Value = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", ""));
                    _parameter_Collection[20].Value = "";
                    _parameter_Collection[21].Value = "";
                    _parameter_Collection[22].Value = "Y";
                    _parameter_Collection[23].Value = KocesUse.Msg;
                    _parameter_Collection[24].Value = "";
                    _parameter_Collection[25].Value = KocesUse.CreditID;
                }
                else if (astrWorkGubun == "D4")
                {
                    // D4 is parsed from the NICE message the same way as the NICE card path,
                    // whatever NICE.gUseFlag holds.
                    string[] strLine = NICEUse.Msg.Split('\u001C');

                    _parameter_Collection[4].Value = "C";
                    _parameter_Collection[5].Value = "20" + strLine[4].Substring(0, 6);
                    _parameter_Collection[6].Value = strLine[4].Substring(6, 6);
                    _parameter_Collection[7].Value = "20" + strLine[4].Substring(0, 6);
                    _parameter_Collection[8].Value = strLine[4].Substring(6, 6);
                    _parameter_Collection[9].Value = strLine[7];
                    _parameter_Collection[10].Value = astrGubun;
                    _parameter_Collection[11].Value = astrWorkGubun;
                    _parameter_Collection[12].Value = NICEUse.Swip;
                    _parameter_Collection[13].Value = NICEUse.CardNumber;
                    _parameter_Collection[14].Value = "";
                    _parameter_Collection[15].Value = "";
                    _parameter_Collection[16].Value = NICEUse.CashBillType;
                    _parameter_Collection[17].Value = lintAmount;
                    _parameter_Collection[18].Value = lintVat;
                    _parameter_Collection[19].Value = Convert.ToInt32(NICEUse.Amount.Trim().Replace(",", ""));
                    _parameter_Collection[20].Value = "";
                    _parameter_Collection[21].Value = "";
                    _parameter_Collection[22].Value = "Y";
                    _parameter_Collection[23].Value = NICEUse.Msg;
                    _parameter_Collection[24].Value = "";
                    _parameter_Collection[25].Value = NICEUse.CreditID;
                }
                else
                {
                    // Any other cash work code uses a third KOCES layout: confirm date at 65,
                    // confirm time at 73 and confirmation number at 79.
                    _parameter_Collection[4].Value = "C";
                    _parameter_Collection[5].Value = mfnStringTransfer(KocesUse.Msg, 17, 8);
                    _parameter_Collection[6].Value = mfnStringTransfer(KocesUse.Msg, 25, 6);
                    _parameter_Collection[7].Value = mfnStringTransfer(KocesUse.Msg, 65, 8);
                    _parameter_Collection[8].Value = mfnStringTransfer(KocesUse.Msg, 73, 6);
                    _parameter_Collection[9].Value = mfnStringTransfer(KocesUse.Msg, 79, 12);
                    _parameter_Collection[10].Value = astrGubun;
                    _parameter_Collection[11].Value = astrWorkGubun;
                    _parameter_Collection[12].Value = KocesUse.Swip;
                    _parameter_Collection[13].Value = KocesUse.CardNumber;
                    _parameter_Collection[14].Value = "";
                    _parameter_Collection[15].Value = "";
                    _parameter_Collection[16].Value = KocesUse.CashBillType;
                    _parameter_Collection[17].Value = lintAmount;
                    _parameter_Collection[18].Value = lintVat;
                    _parameter_Collection[19].Value = Convert.ToInt32(KocesUse.Amount.Trim().Replace(",", ""));
                    _parameter_Collection[20].Value = "";
                    _parameter_Collection[21].Value = "";
                    _parameter_Collection[22].Value = "Y";
                    _parameter_Collection[23].Value = KocesUse.Msg;
                    _parameter_Collection[24].Value = "";
                    _parameter_Collection[25].Value = KocesUse.CreditID;
                }
            }

            // The command runs once, and a negative return counts as failure. Both outcomes are
            // logged with code 902 and the CreditID parsed as an integer, so a non-numeric
            // CreditID throws at this point. The log text takes the TreatDate of the row focused
            // in gridView1, not astrTreatDate.
            lintFlag = _dbReceipt.ExecuteNonQuery(Name, "CardCancel", _parameter_Collection);

            if (lintFlag < 0)
            {
                // The user sees the error box before the failure is logged; the database result
                // itself is not retried.
                iProMessageBox.Show("카드 취소내역 저장 중 오류발생.", Text);

                Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID,
                    gridView1.GetFocusedRowCellValue("TreatDate").ToString() + " 카드/현영취소실패",
                    902,
                    Convert.ToInt32(_parameter_Collection[25].Value.ToString()),
                    "WorkGubun : " + astrWorkGubun);
            }
            else
                Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID,
                    gridView1.GetFocusedRowCellValue("TreatDate").ToString() + " 카드/현영취소완료",
                    902,
                    Convert.ToInt32(_parameter_Collection[25].Value.ToString()),
                    "WorkGubun : " + astrWorkGubun);
        }

        /// <summary>
        /// Offsets and lengths count bytes in Encoding.Default, not characters. This matters when
        /// the message holds multibyte text such as card names. When the encoded input is longer
        /// than stringLength, exactly stringLength bytes are decoded from startIndex, e.g. (Msg,
        /// 17, 8) returns bytes 17 through 24. A cut that splits a multibyte character decodes that
        /// part as a replacement character.
        /// </summary>
        private static string mfnStringTransfer(string inputString, int startIndex, int stringLength)
        {
            string retString = "";

            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core and later, so the same offsets select different text on each runtime.
            Encoding encoding = Encoding.Default;
            byte[] bytes = encoding.GetBytes(inputString);
            if (bytes.Length > stringLength)
            {
                retString = encoding.GetString(bytes, startIndex, stringLength);
            }
            else
            {
                retString = encoding.GetString(bytes, startIndex, bytes.Length);
            }

            return retString;
        }

        /// <summary>
        /// Writes strChangeData into strFieldName on every row of gridView3 and marks each touched
        /// row for update. A few field names trigger extra per-row work.
        /// </summary>
        private void mfnRowChange(string strChangeData, string strFieldName)
        {
            // An empty grid returns at once, without closing the active editor.
            if (gridView3.RowCount <= 0)
                return;

            // Any in-progress cell edit is committed first, so that it is not written back over
            // the values set here.
            gridView3.CloseEditor();

            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // Singo and Vat skip rows whose TreatGubun is "00". Vat also recalculates that row
                // with calcVat.
                if (strFieldName.Equals("Singo"))
                {
                    if (!gridView3.GetRowCellValue(i, "TreatGubun").ToString().Equals("00"))
                        gridView3.SetRowCellValue(i, strFieldName, strChangeData);
                }
                else if (strFieldName.Equals("Vat"))
                {
                    if (!gridView3.GetRowCellValue(i, "TreatGubun").ToString().Equals("00"))
                    {
                        gridView3.SetRowCellValue(i, strFieldName, strChangeData);
                        calcVat(i);
                    }
                }
                else if (strFieldName.Equals("DiscountGubun"))
                {
                    // The discount code is looked up in combo table 6, and its Rate with "%"
                    // removed becomes the row's DiscountRate. An unknown code gives "0".
                    DataRow[] SelectedRow = mdsCombo.Tables[6].Select("Code = '" + strChangeData + "'");
                    if (SelectedRow.Length > 0)
                        gridView3.SetRowCellValue(i, "DiscountRate", SelectedRow[0]["Rate"].ToString().Replace("%", ""));
                    else
                        gridView3.SetRowCellValue(i, "DiscountRate", "0");

                    // The nested call writes row i's rate to every row and recomputes each
                    // DiscountPrice. With n rows this runs n passes of n rows each.
                    mfnRowChange(gridView3.GetRowCellValue(i, "DiscountRate").ToString(), "DiscountRate");
                }
                else
                {
                    gridView3.SetRowCellValue(i, strFieldName, strChangeData);

                    // For discount fields the "%" is stripped before the value is parsed. The
                    // stripped text is also what later rows receive.
                    if (strFieldName.Contains("Discount"))
                    {
                        strChangeData = strChangeData.Replace("%", "");

                        int lintTreatPrice = Convert.ToInt32(gridView3.GetRowCellValue(i, "TreatPrice"));

                        if (strFieldName.Equals("DiscountRate"))
                        {
                            // DiscountPrice is TreatPrice times the rate over 100 in decimal
                            // arithmetic, e.g. 15000 at rate "10" gives 1500.
                            gridView3.SetRowCellValue(i, "DiscountPrice", (lintTreatPrice * Convert.ToDecimal(strChangeData)) / 100);
                        }
                    }
                }

            
                //AUD Row Check
                if (gridView3.GetRowCellValue(i, "AUD").ToString() == "")
                    gridView3.SetRowCellValue(i, "AUD", "U");
            }

            // The grid is refreshed once after all rows are written, not per cell.
            gridView3.RefreshData();
        }

        /// <summary>
        /// Returns whether a valid CreditICSetting3 row exists for a MAC address. Locally it uses
        /// this machine's MAC and copies COMPort, CATID, PGCATID and AppPrintMsg from the first
        /// matching row into the shared NICEDeviceInfo. With bolRemote set it checks strRemoteMac
        /// and leaves the shared settings untouched.
        /// </summary>
        private static bool NICECheck(bool bolRemote, string strRemoteMac)
        {
            bool retVal = true;

            #region Get NICE Device Info
            string strMac = Util.Common.getMacAddress();
            if (bolRemote)
                strMac = strRemoteMac;

            string strQuery = " SELECT COMPort, CATID, PGCATID, AppPrintMsg" +
                              " FROM CreditICSetting3" +
                              " WHERE Valid = 'Y' AND MacAddress = @MacAddress";

            List<MySqlParameter> lstParameter = new List<MySqlParameter>();
            lstParameter.Add(new MySqlParameter("@MacAddress", strMac));

            // The MAC address is passed as a bound parameter, not concatenated into the query.
            DataTable dtbl = Sql.ExecuteData(strQuery, lstParameter);
            if (dtbl.Rows.Count > 0)
            {
                if (!bolRemote)
                {
                    // The unboxing cast requires the COMPort column to come back as an Int32; any
                    // other numeric type throws InvalidCastException.
                    welroRen.VariableMgr.NICEDeviceInfo.COMPort = (int)dtbl.Rows[0]["COMPort"];
                    welroRen.VariableMgr.NICEDeviceInfo.CATID = dtbl.Rows[0]["CATID"].ToString();
                    welroRen.VariableMgr.NICEDeviceInfo.PGCATID = dtbl.Rows[0]["PGCATID"].ToString();
                    welroRen.VariableMgr.NICEDeviceInfo.AppPrintMsg = dtbl.Rows[0]["AppPrintMsg"].ToString();
                }

                retVal = true;
            }
            else
            {
                retVal = false;
            }
            #endregion

            return retVal;
        }

        #endregion
    }
}
