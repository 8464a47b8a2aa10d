/*
 * Handles the card and cash-receipt side of this receipt form: it cancels an approval through the
 * static Nice.NICEUse module, and it stores an approved card or cash-bill transaction in the
 * database. Both methods work through shared static state on Nice.NICEUse and Koces.KocesUse
 * rather than through their arguments. mfnAuthCancelNICECard leaves the terminal response in
 * NICEUse.Msg. mfnCardReceiptSave later reads the amounts, the card data and that raw response
 * from whichever module the work code selects. So the terminal call must finish before the save
 * runs. A successful save passes the new id returned by the "CardSave" procedure on to
 * mfnReceiptSave.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using MySql.Data.MySqlClient;

using iProCloud.Util;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        /// <summary>
        /// Returns true only when the cancel request gives back a non-empty response string, which
        /// is then kept in NICEUse.Msg for later readers such as the D1/D3 branches of
        /// mfnCardReceiptSave. CreditID, Remote and RemoteMac are set on the shared static object
        /// first, so they are in place before either request call runs.
        /// </summary>
        private bool mfnAuthCancelNICECard(string astrCreditID, string astrServiceGb, string astrWorkGb)
        {
            bool blnResult = false;
            Nice.NICEUse.CreditID = astrCreditID;
            Nice.NICEUse.Remote = mbolCreditRemote;
            Nice.NICEUse.RemoteMac = mstrRemoteMacAddr;

            string strMsg = string.Empty;

            // Only "CC" (card) and "CB" (cash bill) send a request. Any other service code leaves
            // strMsg empty, so it falls through to the failure path below and clears NICEUse.
            if (astrServiceGb.Equals("CC"))
            {
                strMsg = Nice.NICEUse.AuthCancelRequest("");
            }
            else if (astrServiceGb.Equals("CB"))
            {
                strMsg = Nice.NICEUse.AuthCancelCashBillRequest("");
            }

            // An empty response is the only failure signal checked here. No exception is caught,
            // so errors thrown by the request calls reach the caller.
            if (!strMsg.Equals(""))
            {
                Nice.NICEUse.Msg = strMsg;
                blnResult = true;
            }
            else
            {
                // Clear resets the shared NICEUse state on failure, so a later save cannot pick up
                // values left from this attempt.
                Nice.NICEUse.Clear();
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// Builds the 27 stored-procedure parameters from the static terminal state and calls
        /// "CardSave". It returns false when the database call throws, when no DataSet comes back,
        /// or when the procedure returns an empty id. astrGubun picks the card or cash-bill branch,
        /// and astrWorkGubun picks which module's fields and which response layout are read.
        /// </summary>
        private bool mfnCardReceiptSave(string astrGubun, string astrWorkGubun)
        {
            int intVAT = 0;	//VAT  
            int intFreeAmount = 0; // 면세금액

            // These Koces work codes and the NICE codes D1/D3 take VAT and the tax-free amount
            // straight from the module's own fields. Any other work code derives them from
            // KocesUse.Amount below.
            if (astrWorkGubun.Equals("F1") || astrWorkGubun.Equals("H3") || astrWorkGubun.Equals("G1") || astrWorkGubun.Equals("G3"))
            {
                intVAT = Convert.ToInt32(Koces.KocesUse.Vat);
                intFreeAmount = Convert.ToInt32(Koces.KocesUse.TaxFreeAmount);
            }
            else if (astrWorkGubun.Equals("D1") || astrWorkGubun.Equals("D3"))
            {
                intVAT = Convert.ToInt32(Nice.NICEUse.Vat);
                intFreeAmount = Convert.ToInt32(Nice.NICEUse.TaxFreeAmount);
            }
            else
            {
                // When TaxFlag is set, VAT is the gross amount divided by 11 with integer
                // division: 11000 gives 1000, and 10999 gives 999. Otherwise the whole amount
                // counts as tax-free and VAT stays 0.
                if (Koces.KocesUse.TaxFlag)
                {
                    intVAT = Convert.ToInt32(Koces.KocesUse.Amount);
                    intVAT = intVAT / 11; // VAT 11% 기준으로 체크
                }
                else
                {
                    intFreeAmount = Convert.ToInt32(Koces.KocesUse.Amount);
                }

            }

            int intTAX = 0;

            // The module used for the amount here is chosen by the global NICE flag, not by the
            // work code. Commas are stripped first, so "11,000" becomes 11000. With a VAT of 1000,
            // intTAX is 10000, and it is stored in @iAmount, while @iTAX gets the VAT.
            if (welroRen.VariableMgr.NICE.gUseFlag)
                intTAX = Convert.ToInt32(Nice.NICEUse.Amount.Trim().Replace(",", "")) - intVAT;
            else
                intTAX = Convert.ToInt32(Koces.KocesUse.Amount.Trim().Replace(",", "")) - intVAT;


            // Values are assigned below by index (0 to 26), so the order of these Add calls must
            // match those indexes. Inserting or removing a parameter shifts every later index.
            List<MySqlParameter> prams = new List<MySqlParameter>();
            prams.Add(new MySqlParameter("@iUserID", MySqlDbType.VarChar, 8));
            prams.Add(new MySqlParameter("@iReceiptId", MySqlDbType.VarChar, 18));
            prams.Add(new MySqlParameter("@iID", MySqlDbType.VarChar, 10));
            prams.Add(new MySqlParameter("@iReceiptDate", MySqlDbType.VarChar, 8));
            prams.Add(new MySqlParameter("@iNote", MySqlDbType.VarChar, 256));
            prams.Add(new MySqlParameter("@iTradeDate", MySqlDbType.VarChar, 8));
            prams.Add(new MySqlParameter("@iTradeTime", MySqlDbType.VarChar, 6));
            prams.Add(new MySqlParameter("@iConfirmDate", MySqlDbType.VarChar, 8));
            prams.Add(new MySqlParameter("@iConfirmTime", MySqlDbType.VarChar, 6));
            prams.Add(new MySqlParameter("@iConfirmNum", MySqlDbType.VarChar, 12));
            prams.Add(new MySqlParameter("@iServiceGubun", MySqlDbType.VarChar, 2));
            prams.Add(new MySqlParameter("@iWorkGubun", MySqlDbType.VarChar, 2));
            prams.Add(new MySqlParameter("@iCardInputType", MySqlDbType.VarChar, 1));
            prams.Add(new MySqlParameter("@iCardNumber", MySqlDbType.VarChar, 50));
            prams.Add(new MySqlParameter("@iCardName", MySqlDbType.VarChar, 20));
            prams.Add(new MySqlParameter("@iHalbuMonth", MySqlDbType.VarChar, 2));
            prams.Add(new MySqlParameter("@iCashBillType", MySqlDbType.VarChar, 1));
            prams.Add(new MySqlParameter("@iAmount", MySqlDbType.Int32));
            prams.Add(new MySqlParameter("@iTAX", MySqlDbType.Int32));
            prams.Add(new MySqlParameter("@iTotalAmount", MySqlDbType.Int32));
            prams.Add(new MySqlParameter("@iOriRequest", MySqlDbType.VarChar, 12));
            prams.Add(new MySqlParameter("@iOriReturn", MySqlDbType.VarChar, 50));
            prams.Add(new MySqlParameter("@iDSCUsedYN", MySqlDbType.VarChar, 1));
            prams.Add(new MySqlParameter("@iReturnMsg", MySqlDbType.VarChar, 8000));
            prams.Add(new MySqlParameter("@iNoTaxFlag", MySqlDbType.VarChar, 1));  //면세구분
            prams.Add(new MySqlParameter("@iTaxFreeAmount", MySqlDbType.Int32));
            prams.Add(new MySqlParameter("@iCardCode", MySqlDbType.VarChar, 4));

            prams[0].Value = LoginInfo.UserID; //작업자
            prams[1].Value = "";
            prams[2].Value = _selectPatient.ID; // 환자ID  
            // Removing dashes from the short date string gives an eight-character yyyyMMdd value
            // only when the current culture formats short dates as yyyy-MM-dd.
            prams[3].Value = System.DateTime.Now.ToShortDateString().Replace("-", "");

            DataSet rtnDs;
            DataTable rtnDt;
            // No branch below assigns parameters 4 through 26 for a card work code other than F1,
            // G1 or D1, or for a service code other than CC or CB. Those parameters go to the call
            // without a value.
            if (astrGubun.Equals("CC"))
            {
                if (astrWorkGubun.Equals("F1"))
                {
                    prams[4].Value = "[코세스]";
                    // Fields are cut from the fixed-position Koces response using the start and
                    // length arguments passed to mfnStringTransfer. The F1 positions are 17/25 for
                    // trade date and time, 89/97 for confirm date and time, 77 for the approval
                    // number, 175 for the card name and 187 for the card code.
                    prams[5].Value = mfnStringTransfer(Koces.KocesUse.Msg, 17, 8);
                    prams[6].Value = mfnStringTransfer(Koces.KocesUse.Msg, 25, 6);
                    prams[7].Value = mfnStringTransfer(Koces.KocesUse.Msg, 89, 8);
                    prams[8].Value = mfnStringTransfer(Koces.KocesUse.Msg, 97, 6);
                    prams[9].Value = mfnStringTransfer(Koces.KocesUse.Msg, 77, 12);
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Koces.KocesUse.Swip;
                    prams[13].Value = Koces.KocesUse.CardNumber;
                    prams[14].Value = mfnStringTransfer(Koces.KocesUse.Msg, 175, 12);
                    // The lump-sum label "일시불" is stored as "00". Any other installment value is
                    // stored as the module gives it.
                    prams[15].Value = Koces.KocesUse.HalBu.Equals("일시불") ? "00" : Koces.KocesUse.HalBu;
                    prams[16].Value = Koces.KocesUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Koces.KocesUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";
                    prams[23].Value = Koces.KocesUse.Msg;
                    // The tax-free flag stored is the inverse of TaxFlag: a taxed sale gives "N".
                    prams[24].Value = Koces.KocesUse.TaxFlag ? "N" : "Y";
                    prams[25].Value = intFreeAmount;
                    prams[26].Value = mfnStringTransfer(Koces.KocesUse.Msg, 187, 4);
                }
                else if (astrWorkGubun.Equals("G1"))
                {
                    prams[4].Value = "[코세스]";
                    // The G1 response uses a different layout. One date/time pair at 82/90 fills
                    // both the trade and the confirm columns, the approval number is at 220, the
                    // card name at 265 and the card code at 261.
                    prams[5].Value = mfnStringTransfer(Koces.KocesUse.Msg, 82, 8);
                    prams[6].Value = mfnStringTransfer(Koces.KocesUse.Msg, 90, 6);
                    prams[7].Value = mfnStringTransfer(Koces.KocesUse.Msg, 82, 8);
                    prams[8].Value = mfnStringTransfer(Koces.KocesUse.Msg, 90, 6);
                    prams[9].Value = mfnStringTransfer(Koces.KocesUse.Msg, 220, 12);
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Koces.KocesUse.Swip;
                    prams[13].Value = Koces.KocesUse.CardNumber;
                    prams[14].Value = mfnStringTransfer(Koces.KocesUse.Msg, 265, 12);
                    prams[15].Value = Koces.KocesUse.HalBu.Equals("일시불") ? "00" : Koces.KocesUse.HalBu;
                    prams[16].Value = Koces.KocesUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Koces.KocesUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";
                    prams[23].Value = Koces.KocesUse.Msg;
                    prams[24].Value = Koces.KocesUse.TaxFlag ? "N" : "Y";
                    prams[25].Value = intFreeAmount;
                    prams[26].Value = mfnStringTransfer(Koces.KocesUse.Msg, 261, 4);
                }
                else if (astrWorkGubun.Equals("D1"))
                {
                    // The NICE response is split on the 0x1C (ASCII file separator) character.
                    // Field 4 holds the approval date as six digits followed by six digits of
                    // time, field 7 the approval number, field 8 the merchant number and field 10
                    // the installment months.
                    char[] _chSpilt = { (char)0x001C };
                    string[] strRtn = Nice.NICEUse.Msg.Split(_chSpilt);
                    string strConfirmDateTime = strRtn[4].Substring(0, 6); // 승인일자
                    string strConfirmNum = strRtn[7]; // 승인번호
                    string strMerchantNum = strRtn[8]; // 가맹정번호
                    string strHalbuMonth = strRtn[10]; // 할부개월
                    string strConfirmTime = strRtn[4].Substring(6, 6);// 승인시간 

                    prams[4].Value = "[나이스]";
                    // Field 4 carries a two-digit year, so "20" is prefixed to make the
                    // eight-character yyyyMMdd form. The same value fills both the trade and the
                    // confirm date columns.
                    prams[5].Value = "20" + strConfirmDateTime;
                    prams[6].Value = strConfirmTime;
                    prams[7].Value = "20" + strConfirmDateTime;
                    prams[8].Value = strConfirmTime;
                    prams[9].Value = strConfirmNum;
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Nice.NICEUse.Swip;
                    prams[13].Value = Nice.NICEUse.CardNumber;
                    // In this branch the @iCardName slot receives field 10 of the response.
                    prams[14].Value = strHalbuMonth;

                    prams[15].Value = Nice.NICEUse.HalBu.Equals("일시불") ? "00" : Nice.NICEUse.HalBu;
                    prams[16].Value = Nice.NICEUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Nice.NICEUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";

                    prams[23].Value = Nice.NICEUse.Msg;
                    prams[24].Value = Nice.NICEUse.TaxFlag ? "N" : "Y";
                    prams[25].Value = intFreeAmount;
                    // The merchant number from field 8 goes into the @iCardCode slot.
                    prams[26].Value = strMerchantNum;
                }
            }
            else if (astrGubun.Equals("CB"))
            {
                // Cash-bill branches leave card name, installment, tax-free flag and card code
                // empty. They store CashBillType and the raw response.
                if (astrWorkGubun.Equals("H3"))
                {
                    prams[4].Value = "[코세스]";
                    prams[5].Value = mfnStringTransfer(Koces.KocesUse.Msg, 17, 8);
                    prams[6].Value = mfnStringTransfer(Koces.KocesUse.Msg, 25, 6);
                    prams[7].Value = mfnStringTransfer(Koces.KocesUse.Msg, 89, 8);
                    prams[8].Value = mfnStringTransfer(Koces.KocesUse.Msg, 97, 6);
                    prams[9].Value = mfnStringTransfer(Koces.KocesUse.Msg, 77, 12);
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Koces.KocesUse.Swip;
                    prams[13].Value = Koces.KocesUse.CardNumber;
                    prams[14].Value = "";
                    prams[15].Value = "";
                    prams[16].Value = Koces.KocesUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Koces.KocesUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";
                    prams[23].Value = Koces.KocesUse.Msg;
                    prams[24].Value = "";
                    prams[25].Value = intFreeAmount;
                    prams[26].Value = "";
                }
                else if (astrWorkGubun.Equals("G3"))
                {
                    prams[4].Value = "[코세스]";
                    // G3 reads the same positions as the card G1 layout, except that no card name
                    // or card code is taken.
                    prams[5].Value = mfnStringTransfer(Koces.KocesUse.Msg, 82, 8);
                    prams[6].Value = mfnStringTransfer(Koces.KocesUse.Msg, 90, 6);
                    prams[7].Value = mfnStringTransfer(Koces.KocesUse.Msg, 82, 8);
                    prams[8].Value = mfnStringTransfer(Koces.KocesUse.Msg, 90, 6);
                    prams[9].Value = mfnStringTransfer(Koces.KocesUse.Msg, 220, 12);
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Koces.KocesUse.Swip;
                    prams[13].Value = Koces.KocesUse.CardNumber;
                    prams[14].Value = "";
                    prams[15].Value = "";
                    prams[16].Value = Koces.KocesUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Koces.KocesUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";
                    prams[23].Value = Koces.KocesUse.Msg;
                    prams[24].Value = "";
                    prams[25].Value = intFreeAmount;
                    prams[26].Value = "";
                }
                else if (astrWorkGubun.Equals("D3"))
                {
                    // D3 uses the same 0x1C-separated layout as D1: date and time from field 4,
                    // approval number from field 7.
                    string[] strMsg = Nice.NICEUse.Msg.Split((char)0x1C);
                    prams[4].Value = "[나이스]";
                    prams[5].Value = "20" + strMsg[4].Substring(0, 6);
                    prams[6].Value = strMsg[4].Substring(6, 6);
                    prams[7].Value = "20" + strMsg[4].Substring(0, 6);
                    prams[8].Value = strMsg[4].Substring(6, 6);
                    prams[9].Value = strMsg[7];
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Nice.NICEUse.Swip;
                    prams[13].Value = Nice.NICEUse.CardNumber;
                    prams[14].Value = "";
                    prams[15].Value = "";
                    prams[16].Value = Nice.NICEUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Nice.NICEUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";
                    prams[23].Value = Nice.NICEUse.Msg;
                    prams[24].Value = "";
                    prams[25].Value = intFreeAmount;
                    prams[26].Value = "";
                }
                else
                {
                    // Any other cash-bill work code falls back to a Koces layout. In it the
                    // confirm date and time are at 65/73 and the approval number at 79, unlike H3.
                    prams[4].Value = "[코세스]";
                    prams[5].Value = mfnStringTransfer(Koces.KocesUse.Msg, 17, 8);
                    prams[6].Value = mfnStringTransfer(Koces.KocesUse.Msg, 25, 6);
                    prams[7].Value = mfnStringTransfer(Koces.KocesUse.Msg, 65, 8);
                    prams[8].Value = mfnStringTransfer(Koces.KocesUse.Msg, 73, 6);
                    prams[9].Value = mfnStringTransfer(Koces.KocesUse.Msg, 79, 12);
                    prams[10].Value = astrGubun;
                    prams[11].Value = astrWorkGubun;
                    prams[12].Value = Koces.KocesUse.Swip;
                    prams[13].Value = Koces.KocesUse.CardNumber;
                    prams[14].Value = "";
                    prams[15].Value = "";
                    prams[16].Value = Koces.KocesUse.CashBillType;
                    prams[17].Value = intTAX;
                    prams[18].Value = intVAT;
                    prams[19].Value = Convert.ToInt32(Koces.KocesUse.Amount.Trim().Replace(",", ""));
                    prams[20].Value = "";
                    prams[21].Value = "";
                    prams[22].Value = "Y";
                    prams[23].Value = Koces.KocesUse.Msg;
                    prams[24].Value = "";
                    prams[25].Value = intFreeAmount;
                    prams[26].Value = "";
                }

            }

            rtnDs = null;
            try
            {
                // The form name and the "CardSave" key are passed together with the parameter
                // list. An exception is only logged and turned into a false return, with no
                // message shown to the user.
                rtnDs = _dbReceipt.ExecuteDataSet("CreateDetailReceipt", "CardSave", prams);
            }
            catch (Exception err)
            {
                iProCloud.Util.Common.WriteLog("수납상세에서 생성, 카드수납정보 DB저장중 에러" + err.ToString());
                return false;
            }

            rtnDt = null;

            if (rtnDs != null)
            {
                // The result row is taken from the last table of the DataSet: column 0 holds the
                // new receipt id, and column 1 holds the message shown when the id is empty.
                rtnDt = rtnDs.Tables[rtnDs.Tables.Count - 1];
            }
            else
            {
                // A null DataSet returns false without logging or a message.
                return false;
            }

            // A non-empty id means the card row was saved, so the id and service code go on to
            // mfnReceiptSave. The method then returns true without checking that call's outcome.
            if (rtnDt.Rows[0].ItemArray[0].ToString() != "")
            {
                mfnReceiptSave(rtnDt.Rows[0][0].ToString(), astrGubun);
            }
            else
            {
                // An empty id means the procedure refused the save. Its message in column 1 is
                // shown to the user, and false is returned.
                iProMessageBox.Show(rtnDt.Rows[0].ItemArray[1].ToString(), this.Text);
                return false;
            }

            return true;
        }

    }
}
