/*
 * Collects a payment amount for the selected patient and gets a credit-card or cash-receipt
 * approval from a card terminal, either directly through the native ReqToCat call or, in remote
 * mode, by writing the request to the CreditReceiptRemote MySQL table and polling it for a result.
 * The constructor loads the amounts, Load picks the mode, and BtnReqCommit_Click (or F1) calls
 * mfnAuthRequest or mfnCashBillRequest. Those build a 0x1C-separated message with mfnMakeString,
 * send it, parse the reply with mfnTradeDate and close the form with a DialogResult. The remote
 * settings and both timers are static, so every instance shares them. On closing, the outcome is
 * packed into an 11-element object array in Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Runtime.InteropServices;

using MySql.Data.MySqlClient;

using iProCloud.Util;
using iProCloud.Model;

using static welroRen.VariableMgr;
using welroRen.Control;

namespace iProCloud.Receipt.Nice
{
    public class NICECreditCard : DevExpress.XtraEditors.XtraForm
    {
        #region - 변수/속성부분 -

        /// <summary>
        /// Sends SendBuf to the terminal on the given port and baud rate and fills RecvBuf with the
        /// reply. Callers treat a return of 1 as a received reply, and 0 and -1 to -4 as the
        /// failures named in their switch statements.
        /// </summary>
        [DllImport(@"PosToCatReq.dll", CharSet = CharSet.Unicode)]
        public static extern int ReqToCat(int Port, int Baud, Byte[] SendBuf, Byte[] RecvBuf);

        [DllImport(@"PosToCatReq.dll", CharSet = CharSet.Unicode)]
        public static extern int ReqStop();

        [DllImport(@"PosToCatReq.dll", CharSet = CharSet.Unicode)]
        public static extern int SetBmpFile(Byte[] SignData, int SignLen, Byte[] Dir);

        private string mstrID;
        private string mstrSsn;
        private string mstrAmount;
        private string mstrVAT;
        private string mstrCreditID;
        /// <summary>
        /// Decides which request BtnReqCommit_Click sends, credit card (D1) or cash receipt (D3).
        /// It is set by the constructor from "CC" or "CB" and by mfnButtonBackColor.
        /// </summary>
        private EnumClass.RequestGB _RequestGB;
        private NICEDeviceInfo _DeviceInfo;
        /// <summary>
        /// Cash-receipt purpose code "1", "2" or "3", mapped from cboCashbill. mfnMakeString sends
        /// it in a D3 message as "0" followed by the code.
        /// </summary>
        private string mstCashBill = string.Empty;
        /// <summary>
        /// Input mode: "I" for card requests, "S" when the terminal reads the card and "K" when a
        /// number is typed. mfnMakeString can change "K" to "S".
        /// </summary>
        private string mstrSwipe;
        private string mstrReceiptDate;
        private string mastReceipt;
        private string mstrSerialNo = string.Empty;
        /// <summary>
        /// Approval number taken from reply field 7. BtnReqCommit_Click reads a non-empty value as
        /// a request that is already approved.
        /// </summary>
        private string mstrAuthNumber;
        /// <summary>
        /// Built as "20" plus the first six characters of reply field 4.
        /// </summary>
        private string mstrAuthDate;
        private string mstrKocesGubun;
        private string mstrSign = string.Empty;
        private byte[] msign = new byte[2048];
        /// <summary>
        /// Raw reply text, or the Data column copied from a remote result. Empty means no result
        /// yet. FormClosing relies on this to decide whether to delete the remote row and whether
        /// to parse a card number.
        /// </summary>
        private string mstrTemp = string.Empty;
        private PatientInfo _selectPatient;

        /// <summary>
        /// Static, so a new instance's mfnRemoteDataSave replaces the timers of any earlier form.
        /// remotetimer ends the wait and confirmtimer polls the table.
        /// </summary>
        private static System.Windows.Forms.Timer remotetimer;
        private static System.Windows.Forms.Timer confirmtimer;

        /// <summary>
        /// These remote settings are static and persist across instances of the form, so a value
        /// set for one dialog carries over to the next until it is reassigned.
        /// </summary>
        private static bool mbolRemote = false;
        private static int mintRemoteKey = -1;
        private static string mstrRemoteMac = "";
        private static string mstrTreatDate = "";

        public bool Remote
        {
            get { return mbolRemote; }
            set { mbolRemote = value; }
        }
        public int RemoteKey
        {
            get { return mintRemoteKey; }
            set { mintRemoteKey = value; }
        }
        public string RemoteMac
        {
            get { return mstrRemoteMac;  }
            set { mstrRemoteMac = value; }
        }
        public string TreatDate
        {
            get { return mstrTreatDate; }
            set { mstrTreatDate = value; }
        }

        public string CashBillType
        {
            get { return this.mstCashBill; }
            set { this.mstCashBill = value; }
        }
        public string CardInputType
        {
            get { return this.mstrSwipe; }
            set { this.mstrSwipe = value; }
        }

        private IContainer components = null;

        #endregion

        #region - 생성자 -
        /// <summary>
        /// Reads Main.SelectPatientInfo, so a patient must already be selected before the form is
        /// built.
        /// </summary>
        public NICECreditCard()
        {
            InitializeComponent();

            _selectPatient = Main.SelectPatientInfo;
        }

        /// <summary>
        /// The amounts arrive as strings, and Convert.ToInt32 throws on text that is not numeric.
        /// An astrServiceGB other than "CC" or "CB" leaves _RequestGB at its default.
        /// </summary>
        public NICECreditCard(string astrServiceGB, string astrReceiptDate, string astrReceipt, string aAmount, string astrCreditID, string aTaxAmt, string aVat)
            : this()
        {
            this.BtnReqCommit.Enabled = true;

            lblChartID.Text = _selectPatient.ChartID;
            lblName.Text = _selectPatient.Name;

            mstrReceiptDate = astrReceiptDate;
            mastReceipt = astrReceipt;
            mstrAmount = aAmount;
            mstrVAT = aVat;

            SpnTaxFree.Visible = true;

            SpnAmout.Text  = aAmount;
            SpnVAT.Text    = aVat;
            // SpnTAX shows the taxable amount including VAT, and the tax-free part is what
            // remains. Example: amount 15000, tax 10000, VAT 1000 gives SpnTAX 11000 and
            // SpnTaxFree 4000.
            SpnTAX.Text    = Convert.ToString(Convert.ToInt32(aTaxAmt) + Convert.ToInt32(aVat));
            SpnTaxFree.Text = Convert.ToString(Convert.ToInt32(aAmount) - Convert.ToInt32(aTaxAmt) - Convert.ToInt32(aVat));

            mstrSsn = _selectPatient.Ssn;
            mstrID = _selectPatient.ID;
            mstrCreditID = astrCreditID;

            if (astrServiceGB.Equals("CC")) _RequestGB = EnumClass.RequestGB.CreditCard;
            else if (astrServiceGB.Equals("CB")) _RequestGB = EnumClass.RequestGB.CashBill;
        }

        #endregion

        #region - 버튼색상변경 -
        /// <summary>
        /// Sets both buttons back to white, then highlights the chosen one and sets _RequestGB. If
        /// both flags are true, CashBill wins because it is assigned last.
        /// </summary>
        private void mfnButtonBackColor(bool abolCard, bool abolCash)
        {
            System.Drawing.Color rbuttonBackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            System.Drawing.Color rbuttonClickColor = System.Drawing.Color.White;
            
            btnCredit.Appearance.BackColor = rbuttonClickColor;
            btnCashBill.Appearance.BackColor = rbuttonClickColor;


            if (abolCard)
            {
                btnCredit.Appearance.BackColor = rbuttonBackColor;
                _RequestGB = EnumClass.RequestGB.CreditCard;
            }
            if (abolCash)
            {
                btnCashBill.Appearance.BackColor = rbuttonBackColor;
                _RequestGB = EnumClass.RequestGB.CashBill;
            }
        }
        #endregion


        #region - 카드결제 -
        // 카드 개별 발급 요청
        public void mfnAuthRequest(string astrSendData = "")
        {
            // Sends a credit-card request. -6 means no terminal call was made. The value stays -6
            // when the request was only queued remotely.
            int rintRetRes = -6;
            Byte[] byteRes = new Byte[1024];

            mstrSwipe = "I";
            string rstrReqGB = "";
            // In remote mode, an empty astrSendData means this station queues the request ("R"). A
            // non-empty one means this station runs a queued message and reports back ("M").
            // Outside remote mode the terminal is called directly.
            if (mbolRemote)
            {
                if (string.IsNullOrEmpty(astrSendData)) rstrReqGB = "R";
                else rstrReqGB = "M";
            }

            try
            {
                string rstrSendDat = "";

                if (rstrReqGB == "M")
                    rstrSendDat = astrSendData;
                else
                    rstrSendDat = mfnMakeString("D1");

                iProCloud.Util.Common.WriteLog(rstrSendDat);

                // "R" only inserts the row and starts the timers. Otherwise the message is encoded
                // with code page 51949 and sent at 115200 baud.
                if (rstrReqGB == "R")
                {
                    mfnRemoteDataSave(rstrSendDat, "CC");
                }
                else
                    rintRetRes = ReqToCat(NICEDeviceInfo.COMPort, 115200, System.Text.Encoding.GetEncoding(51949).GetBytes(rstrSendDat), byteRes);
            }
            catch (Exception ex)
            {
                string rstrMsg = "카드승인요청, AuthComm.SendTotalCmd 호출중 에러 " + ex.ToString();
                iProCloud.Util.Common.WriteLog(rstrMsg);

                if (rstrReqGB == "M")
                {
                    mfnUpdateRemote(-99, rstrMsg);
                }

                mstrTemp = "";

                DialogResult = DialogResult.No;
                this.Close();
            }

            // A return of 1 only means a reply arrived. mfnTradeDate then decides whether it is an
            // approval.
            if (rintRetRes == 1)
            {
                //결제 결과 Parse
                rintRetRes = mfnTradeDate(byteRes);

                if (rintRetRes == 0)
                {
                    // A station running a remote request writes Result 100 and the raw reply,
                    // which the polling station picks up.
                    if (rstrReqGB == "M")
                        mfnUpdateRemote(100, mstrTemp);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.No;
                }
                this.Close();
            }
            else
            {
                // The request was queued remotely and is not a failure. The form stays open while
                // the timers wait.
                if (rstrReqGB == "R" && rintRetRes == -6)
                    return;

                string rstrMsg = "";
                // Return codes not listed here leave the message empty.
                switch (rintRetRes)
                {
                    case 0: rstrMsg = "Response Fail (After Cat Request), Time out"; break;
                    case -1: rstrMsg = "Port Open Error"; break;
                    case -2: rstrMsg = "Already Port Open"; break;
                    case -3: rstrMsg = "Request Fail (Cat Connect Fail)"; break;
                    case -4: rstrMsg = "LRC Fail or CAT Cancel"; break;
                }

                if (rstrReqGB == "M")
                    mfnUpdateRemote(rintRetRes, rstrMsg);
                else
                    welroRen.Control.iProMessageBox.Show(rstrMsg, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);

                this.DialogResult = DialogResult.No;

                this.Close();
            }
        }
        #endregion

        #region - 카드결제 전송전문 생성 -
        /// <summary>
        /// 거래요청데이터생성
        /// </summary>
        /// <param name="astrGubun">결제요청구분</param>
        /// <returns>전송데이터</returns>
        private string mfnMakeString(string astrGubun)
        {
            // Builds the request as fields separated by 0x1C, beginning with astrGubun. The amount
            // sent as taxable is the total minus the tax-free part. Example: total 15000, tax-free
            // 4000, SpnTAX 11000 gives tax-free "4000", taxable "11000", paid "15000" and tax
            // "11000". If all three amounts sum to zero, an empty string is returned.
            string rstrBuff = "";
            char rCH = (char)0x1C;
            string rstrHalbu = "";
            // An installment value of 0 is sent as "00". Any other value is sent as
            // SpnHalbu.Value.ToString().
            if (SpnHalbu.Value == 0) rstrHalbu = "00"; else rstrHalbu = SpnHalbu.Value.ToString();
            // Commas are removed before parsing because the spin edits show formatted amounts.
            int rintTax = Convert.ToInt32(SpnTAX.Text.Trim().Replace(",", ""));
            int rinttaxfree = Convert.ToInt32(SpnTaxFree.Text.Trim().Replace(",", ""));
            int rintAmount = Convert.ToInt32(SpnAmout.Text.Trim().Replace(",", "")) - rinttaxfree;
            string rstrCATID = "";
            // When the PG box is checked, the PG CAT ID is sent instead of the normal one.
            if (chkPG.Checked) rstrCATID = NICEDeviceInfo.PGCATID;
            else rstrCATID = NICEDeviceInfo.CATID;

            if ((rintTax + rinttaxfree + rintAmount) != 0)
            {
                rstrBuff = astrGubun + rCH;

                if (astrGubun == "D1")
                {
                    rstrBuff += rCH;
                    rstrBuff += rCH;
                    //할부개월
                    rstrBuff += rstrHalbu + rCH;
                    //면세금액
                    rstrBuff += Convert.ToString(rinttaxfree) + rCH;

                    // The taxable-amount field, and the tax field below, stay empty when there is
                    // no tax, but their separators are still written.
                    if (rintTax > 0) rstrBuff += Convert.ToString(rintAmount);
                    rstrBuff += rCH;

                    //실제지불금액
                    rstrBuff += Convert.ToString(rintAmount + rinttaxfree) + rCH;

                    if (rintTax > 0) rstrBuff += Convert.ToString(rintTax);
                    rstrBuff += rCH;
                    rstrBuff += rCH;

                    // Only the D1 layout puts "DJ" before the CAT ID.
                    rstrBuff += "DJ" + rstrCATID + rCH;
                    rstrBuff += rCH;
                    rstrBuff += rCH;
                    rstrBuff += rCH;
                    rstrBuff += "기타" + rCH;
                    rstrBuff += "02";
                    rstrBuff += rCH;
                }
                else
                {
                    // D3 cash-receipt layout: "0" plus the purpose code, then an "@" field.
                    rstrBuff += "0" + mstCashBill + rCH;
                    rstrBuff += "@" + rCH;

                    // For a typed number, the text box wins. Otherwise the patient's Ssn without
                    // dashes is used, and if that is shorter than 13 characters the mode falls
                    // back to "S" with an empty number field. For example, a 14-character value
                    // with one dash becomes 13 characters and is kept.
                    if (mstrSwipe.Equals("K"))
                    {
                        string rstrCard = mstrSsn.Replace("-", "");

                        if (!TxtCardNumber.Text.Equals(""))
                        {
                            rstrCard = TxtCardNumber.Text;
                        }
                        else if (rstrCard.Equals("") || rstrCard.Length < 13)
                        {
                            mstrSwipe = "S";
                            rstrCard = "";
                        }
                        if (!rstrCard.Equals("")) rstrBuff += rstrCard;
                    }
                    rstrBuff += rCH;

                    rstrBuff += Convert.ToString(rinttaxfree) + rCH;

                    if (rintTax > 0) rstrBuff += Convert.ToString(rintAmount);
                    rstrBuff += rCH;

                    rstrBuff += Convert.ToString(rintAmount + rinttaxfree) + rCH;
                    // Fixed blank fields of 1, 6 and 12 spaces.
                    rstrBuff += " " + rCH;
                    rstrBuff += "      " + rCH;
                    rstrBuff += "            " + rCH;
                    rstrBuff += rstrCATID + rCH;
                    rstrBuff += rCH;
                    rstrBuff += rCH;
                    rstrBuff += "기타" + rCH;
                }
            }

            return rstrBuff;
        }


        /// <summary>
        /// 문자열 가공처리 Function
        /// </summary>
        /// <param name="inputString">문자열</param>
        /// <param name="startIndex">시작위치</param>
        /// <param name="stringLength">String Length Type=char</param>
        /// <returns>처리Data</returns>
        private string mfnStringTransfer(string inputString, int startIndex, int stringLength)
        {
            // Works on bytes in Encoding.Default, not on characters. If the input is longer than
            // stringLength bytes, stringLength bytes are taken from startIndex; otherwise the
            // whole byte count is used. Example: "ABCDEF", 0, 3 gives "ABC".
            string strResult = "";
            Encoding encdoing = Encoding.Default;
            byte[] stringMulti = encdoing.GetBytes(inputString);

            if (stringMulti.Length > stringLength)
            {
                strResult = encdoing.GetString(stringMulti, startIndex, stringLength);
            }
            else
            {
                strResult = encdoing.GetString(stringMulti, startIndex, stringMulti.Length);
            }

            return strResult;
        }
        #endregion

        #region - 거래결과 수신 -
        /// <summary>
        /// 거래결과 수신
        /// </summary>
        /// <param name="abytResult">단말기 Return 값</param>
        /// <returns>거래결과여부</returns>
        private int mfnTradeDate(Byte[] abytResult)
        {
            // Decodes the whole 1024-byte buffer, so trailing zero bytes end up in the last split
            // field. Field 1 "A" is an approval; otherwise fields 2 and 3 are shown and -1 is
            // returned. The message code is read at positions 1 and 2: D1 takes the card number
            // from field 13, and D3 in "S" mode takes it from field 10.
            int rintRet = -6;

            string rstrResult = System.Text.Encoding.Default.GetString(abytResult);

            mstrTemp = rstrResult;

            string[] rstrSpit = rstrResult.Split((char)0x1C);

            if (rstrSpit[1] == "A")
            {
                mstrAuthNumber = rstrSpit[7];
                mstrAuthDate = "20" + rstrSpit[4].Substring(0, 6);

                if (rstrResult.Substring(1, 2).Equals("D1"))
                    TxtCardNumber.Text = rstrSpit[13];
                else if (rstrResult.Substring(1, 2).Equals("D3") && mstrSwipe.Equals("S"))
                    TxtCardNumber.Text = rstrSpit[10];
                else if (TxtCardNumber.Text.Equals("")) TxtCardNumber.Text = mstrSsn;

                rintRet = 0;
            }
            else
            {
                MessageBox.Show(rstrSpit[2] + "/" + rstrSpit[3]);
                rintRet = -1;
            }

            return rintRet;
        }
        #endregion

        #region - 현금승인 -
        /// <summary>
        /// 현영 개별 발급 요청
        /// </summary>
        public void mfnCashBillRequest(string astrSendData = "")
        {
            // Sends a cash-receipt request. It follows mfnAuthRequest with a D3 message, but it
            // keeps the current mstrSwipe, does not log the outgoing data, and closes from the
            // catch block only in "M" mode.
            int rintRetRes = -6;
            Byte[] byteRes = new Byte[1024];

            string rstrReqGB = "";
            if (mbolRemote)
            {
                if (string.IsNullOrEmpty(astrSendData)) rstrReqGB = "R";
                else rstrReqGB = "M";
            }

            try
            {
                string rstrSendDat = "";

                if (rstrReqGB == "M")
                    rstrSendDat = astrSendData;
                else
                    rstrSendDat = mfnMakeString("D3");

                if (rstrReqGB == "R")
                {
                    mfnRemoteDataSave(rstrSendDat, "CB");
                }
                else
                    rintRetRes = ReqToCat(NICEDeviceInfo.COMPort, 115200, System.Text.Encoding.GetEncoding(51949).GetBytes(rstrSendDat), byteRes);
            }
            catch (Exception ex)
            {
                string rstrMsg = "현영승인요청, NICE 호출중 에러 " + ex.ToString();
                iProCloud.Util.Common.WriteLog(rstrMsg);

                if (rstrReqGB == "M")
                {
                    mfnUpdateRemote(-99, rstrMsg);

                    DialogResult = DialogResult.No;
                    this.Close();
                }
            }

            if (rintRetRes == 1)
            {
                //결제 결과 Parse
                rintRetRes = mfnTradeDate(byteRes);
                // The button is enabled again once a reply has been parsed, whatever the result.
                BtnReqCommit.Enabled = true;
                if (rintRetRes == 0)
                {
                    if (rstrReqGB == "M")
                    {
                        mfnUpdateRemote(100, mstrTemp);
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    DialogResult = DialogResult.No;
                }
                this.Close();
            }
            else
            {
                if (rstrReqGB == "R" && rintRetRes == -6)
                    return;

                string rstrMsg = "";
                switch (rintRetRes)
                {
                    case 0: rstrMsg = "Response Fail (After Cat Request), Time out"; break;
                    case -1: rstrMsg = "Port Open Error"; break;
                    case -2: rstrMsg = "Already Port Open"; break;
                    case -3: rstrMsg = "Request Fail (Cat Connect Fail)"; break;
                    case -4: rstrMsg = "LRC Fail or CAT Cancel"; break;
                }

                if (rstrReqGB == "M")
                    mfnUpdateRemote(rintRetRes, rstrMsg);
                else
                    MessageBox.Show(rstrMsg);

                this.DialogResult = DialogResult.No;
                this.Close();
            }
        }

        #endregion

        #region - 수납저장 및 결제완료시 닫기 -
        /// <summary>
        /// 수납저장
        /// </summary>
        /// <param name="astrGubun">저장구분</param>
        /// <param name="astrWorkGubun">입력자구분</param>
        /// <param name="astrMsg">수진자원음성메시지</param>
        private void mfnSave(string astrGubun, string astrWorkGubun, string astrMsg)
        {
            // Copies the form's values into NICEUse and calls its Save. Swip is "S" when the card
            // number box is read-only and "K" otherwise. TaxFlag is true when the tax-free amount
            // is not zero.
            NICEUse.Amount = SpnAmout.Text.Trim().Replace(",", "");
            NICEUse.AuthNumber = mstrAuthNumber;
            NICEUse.CardNumber = TxtCardNumber.Text;
            NICEUse.CashBillType = mstCashBill;
            NICEUse.HalBu = SpnHalbu.Value.ToString();
            NICEUse.Msg = astrMsg;
            NICEUse.RequestGB = _RequestGB;
            NICEUse.Swip = TxtCardNumber.Properties.ReadOnly ? "S" : "K";
            NICEUse.TaxFlag = (Convert.ToInt32(SpnTaxFree.Text.Trim().Replace(",", "")) == 0 ? false : true);

            NICEUse.Save(astrGubun, astrWorkGubun);
        }

        #endregion

        #region - 클릭,체인지 이벤트 -
        /// <summary>
        /// 신용카드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            // Switching to credit card clears the typed number and turns off both cash-receipt
            // combos.
            TxtCardNumber.Text = "";
            TxtCardNumber.Enabled = false;

            cboCashbill.Enabled = false;
            cboCashConfirmGubun.Enabled = false;

            mfnButtonBackColor(true, false);
        }
        /// <summary>
        /// 현금영수증
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCashBill_Click(object sender, EventArgs e)
        {
            // The EditValue is set before mfnButtonBackColor switches _RequestGB, so the combo
            // handler can still see the previous mode. Load sets mstCashBill explicitly for that
            // reason.
            cboCashbill.Enabled = true;
            cboCashConfirmGubun.Enabled = true;

            cboCashbill.EditValue = "소득공제용";

            mfnButtonBackColor(false, true);
        }

        /// <summary>
        /// 현금영수증 구분
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCashbill_SelectedValueChanged(object sender, EventArgs e)
        {
            // Maps the purpose text to the code sent in D3: 소득공제용 to 1, 사업자증빙 to 2 and 자진발급 to 3.
            // Outside cash-receipt mode the code is left unchanged.
            if (_RequestGB == EnumClass.RequestGB.CashBill)
            {
                if (cboCashbill.Text.Equals("소득공제용"))
                {
                    mstCashBill = "1";
                }
                if (cboCashbill.Text.Equals("사업자증빙"))
                {
                    mstCashBill = "2";
                }
                if (cboCashbill.Text.Equals("자진발급"))
                {
                    mstCashBill = "3";
                }
            }
        }

        /// <summary>
        /// 확인방식구분
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCashConfirmGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // "카드/키패드" lets the terminal read the card ("S") and locks the number box. Any other
            // choice enables typing ("K"). Both choices clear the number box.
            if (cboCashConfirmGubun.Text.Equals("카드/키패드"))
            {
                mstrSwipe = "S";
                TxtCardNumber.Text = "";
                TxtCardNumber.Enabled = false;
            }
            else
            {
                mstrSwipe = "K";
                TxtCardNumber.Enabled = true;
                TxtCardNumber.Text = "";
            }
        }
        #endregion

        #region - 폼로드시 -
        /// <summary>
        /// Applies the mode chosen in the constructor. For a cash receipt it forces terminal input,
        /// disables installments and defaults the purpose code to "1".
        /// </summary>
        private void NICECreditCard_Load(object sender, EventArgs e)
        {
            if (_RequestGB == EnumClass.RequestGB.CreditCard)
            {
                btnCredit_Click(null, null);
            }
            else if (_RequestGB == EnumClass.RequestGB.CashBill)
            {
                btnCashBill_Click(null, null);

                mstrSwipe = "S";
                TxtCardNumber.Text = "";
                TxtCardNumber.Enabled = false;
                SpnHalbu.Enabled = false;
                mstCashBill = "1";
            }
        }

        /// <summary>
        /// Deletes a queued remote row that never produced a result, then stops the timers. Unless
        /// remote mode is still on, it returns the result through Tag. ConfirmChkTimer_Tick turns
        /// remote mode off before closing, so a remote approval also fills Tag.
        /// </summary>
        private void NICECreditCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (remotetimer != null)
            {
                if (mbolRemote && mintRemoteKey >= 0 && string.IsNullOrEmpty(mstrTemp))
                {
                    mfnDeleteRemote();
                }

                remotetimer.Stop();
                confirmtimer.Stop();

                remotetimer.Dispose();
                confirmtimer.Dispose();
            }

            // Tag layout: [0] raw reply, [1] input mode, [2] card number, [3] installment, [4]
            // total, [5] approval number, [6] "Y" when SpnTAX is "0", [7] purpose code, [8]
            // request type, [9] taxable amount, [10] tax-free amount.
            object[] Return = new object[11];

            if (!mbolRemote)
            {
                //할부개월
                string rstrHalbu = "";
                if (SpnHalbu.Value == 0) rstrHalbu = "00"; else rstrHalbu = SpnHalbu.Value.ToString();
                //부가세
                int rintTax = 0;
                int rinttaxfree = 0;

                rintTax = Convert.ToInt32(SpnTAX.Text.Trim().Replace(",", ""));
                rinttaxfree = Convert.ToInt32(SpnAmout.Text.Trim().Replace(",", ""));

                // Recovers the card number from the raw reply when none is shown, for example
                // after a remote approval where mfnTradeDate did not run here. The same field
                // positions as mfnTradeDate are used.
                if (string.IsNullOrEmpty(TxtCardNumber.Text) && mstrTemp != "")
                {
                    string[] rstrSpit = mstrTemp.Split((char)0x1C);

                    if (mstrTemp.Substring(1, 2).Equals("D1"))
                        TxtCardNumber.Text = rstrSpit[13];
                    else if (mstrTemp.Substring(1, 2).Equals("D3") && mstrSwipe.Equals("S"))
                        TxtCardNumber.Text = rstrSpit[10];
                    else if (TxtCardNumber.Text.Equals("")) TxtCardNumber.Text = mstrSsn;
                }
                // For a card approval, the installment reported in the reply replaces the entered
                // one. Field 15 is used when it has at most two characters, otherwise field 14.
                // Example: field 15 "03" gives "03".
                if (!string.IsNullOrEmpty(mstrTemp) && _RequestGB == EnumClass.RequestGB.CreditCard)
                {
                    var rstrSpit = mstrTemp.Split((char)0x1C);
                    var rstrHalbu1 = "00";

                    if (rstrSpit[15].Length <= 2) rstrHalbu1 = rstrSpit[15];
                    else rstrHalbu1 = rstrSpit[14];

                    if (rstrHalbu1 != rstrHalbu) rstrHalbu = rstrHalbu1;
                }

                Return[1] = this.mstrSwipe;
                Return[2] = this.TxtCardNumber.Text;
                Return[3] = rstrHalbu;
                Return[4] = this.SpnAmout.Text.Trim().Replace(",", "");
                Return[5] = this.mstrAuthNumber;
                Return[6] = this.SpnTAX.Text.Trim().Replace(",", "") == "0" ? "Y" : "N";
                Return[7] = this.mstCashBill;
                Return[8] = this._RequestGB;
                Return[9] = this.SpnTAX.Text.Trim().Replace(",", "");
                Return[10] = this.SpnTaxFree.Text.Trim().Replace(",", "");

                Return[0] = this.mstrTemp;

                Tag = Return;
            }
        }

        /// <summary>
        /// F1 on the form or on any control wired to this handler acts like the request button.
        /// </summary>
        private void NICECreditCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) BtnReqCommit_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Removes its own Click handler and disables the inputs so a second click cannot start
        /// another request. The handler is attached again only when installment validation fails.
        /// </summary>
        private void BtnReqCommit_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(mstrAuthNumber))
            {
                MessageBox.Show("이미 승인 처리 되었습니다.");
                DialogResult = DialogResult.OK;
                this.Close();
            }

            BtnReqCommit.Click -= new EventHandler(BtnReqCommit_Click);
            BtnReqCommit.Enabled = false;

            SpnHalbu.Enabled = false;
            SpnAmout.Enabled = false;
            SpnVAT.Enabled = false; ;
            SpnTaxFree.Enabled = false;
            SpnTAX.Enabled = false;
            TxtCardNumber.Enabled = false;

            if (_RequestGB == EnumClass.RequestGB.CreditCard)
            {
                int rintChk = 0;

                // "일시불" is treated as 0 before parsing, so any value that is not numeric stops the
                // request and re-enables input.
                if (!Int32.TryParse(SpnHalbu.Value.ToString().Replace("일시불", "0"), out rintChk))
                {
                    welroRen.Control.iProMessageBox.Show("할부개월은 일시불 이외엔 숫자만 입력 가능합니다.\r\n할부개월을 확인해 주세요.", "NICE승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    SpnHalbu.Enabled = true;
                    BtnReqCommit.Enabled = true;
                    BtnReqCommit.Click += new EventHandler(BtnReqCommit_Click);
                    return;
                }
            }

            switch (_RequestGB)
            {           
                case EnumClass.RequestGB.CreditCard:
                    mfnAuthRequest("");
                    break;
                case EnumClass.RequestGB.CashBill:
                    mfnCashBillRequest("");
                    break;
            }
        }
        #region - 원격결제 -

        /// <summary>
        /// Inserts the request with Result 0 and Type 1, and reads the new key with LAST_INSERT_ID
        /// in the same batch. It then polls every 3000 ms and gives up after 30000 ms. If no key
        /// comes back, the form closes with No.
        /// </summary>
        private void mfnRemoteDataSave(string strSend , string strGubun)
        {
            int rintret = 0;

            mintRemoteKey = -1;

            string rstrQuery = @"INSERT INTO CreditReceiptRemote (MacNo, ID, ReceiptDate, TreatDate, ReceiptPrice, Data, Result, Type, ServiceGubun, CashBillType, CardInputType) 
                                VALUES (@MacNo, @ID, @ReceiptDate, @TreatDate, @ReceiptPrice, @Data, 0, @Type, @ServiceGubun, @CashBillType, @CardInputType);

                                SELECT LAST_INSERT_ID();";

            List<MySqlParameter> rlstParam = new List<MySqlParameter>();
            rlstParam.Add(new MySqlParameter("@MacNo", mstrRemoteMac ?? ""));
            rlstParam.Add(new MySqlParameter("@ID", mstrID ?? ""));
            // Dashes are removed, so a yyyy-MM-dd value is stored as yyyyMMdd.
            rlstParam.Add(new MySqlParameter("@ReceiptDate", mstrReceiptDate.Replace("-", "")));
            rlstParam.Add(new MySqlParameter("@TreatDate", mstrTreatDate ?? ""));
            rlstParam.Add(new MySqlParameter("@ReceiptPrice", Convert.ToInt32(SpnAmout.Text.Replace(",", ""))));
            rlstParam.Add(new MySqlParameter("@Data", strSend ?? ""));
            rlstParam.Add(new MySqlParameter("@Type", 1));
            rlstParam.Add(new MySqlParameter("@ServiceGubun", strGubun ?? ""));
            rlstParam.Add(new MySqlParameter("@CashBillType", mstCashBill ?? ""));
            rlstParam.Add(new MySqlParameter("@CardInputType", mstrSwipe ?? ""));

            var tabledata = Sql.ExecuteData(rstrQuery, rlstParam);

            if (tabledata.Rows.Count > 0)
            {
                mintRemoteKey = Convert.ToInt32(tabledata.Rows[0][0].ToString());

                confirmtimer = new System.Windows.Forms.Timer();

                confirmtimer.Interval = 3000;
                confirmtimer.Tick += new EventHandler(ConfirmChkTimer_Tick);
                confirmtimer.Enabled = true;

                remotetimer = new System.Windows.Forms.Timer();
                remotetimer.Interval = 30000;
                remotetimer.Tick += new EventHandler(RmoteChkTimer_Tick);
                remotetimer.Enabled = true;

                confirmtimer.Start();
                remotetimer.Start();
            }
            else
            {
                welroRen.Control.iProMessageBox.Show("원격 승인 요청 데이터 생성 중 오류발생", "NICE단말기원격승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mstrTemp = "";
                DialogResult = DialogResult.No;
                this.Close();
            }
        }

        /// <summary>
        /// Result 200 marks a failure and stores astrTemp as the message. A positive artn stores
        /// 100 with mstrTemp and ignores astrTemp. The row is chosen by mintRemoteKey.
        /// </summary>
        private void mfnUpdateRemote(int artn, string astrTemp)
        {
            string rstrdata = "";
            int rintres = 0;

            if (artn <= 0)
            {
                rstrdata = astrTemp;
                rintres = 200;
            }
            else
            {
                rstrdata = mstrTemp;
                rintres = 100;
            }

            string rstrQuery = "UPDATE CreditReceiptRemote SET Result = @Result, Data = @Data WHERE Seq = @Seq";

            List<MySqlParameter> rlstParam = new List<MySqlParameter>();
            rlstParam.Add(new MySqlParameter("@Result", rintres));
            rlstParam.Add(new MySqlParameter("@Data", rstrdata ?? ""));
            rlstParam.Add(new MySqlParameter("@Seq", mintRemoteKey));

            int rintran = Sql.ExecuteNonQuery(rstrQuery, rlstParam);
        }

        /// <summary>
        /// Removes the queued row by its key. The integer key is formatted directly into the
        /// statement.
        /// </summary>
        private void mfnDeleteRemote()
        {
            string rstrQuery = "DELETE FROM CreditReceiptRemote WHERE Seq = {0}";

            int rintran = Sql.ExecuteNonQuery(string.Format(rstrQuery, mintRemoteKey));
        }

        /// <summary>
        /// Runs once after 30 seconds without an answer. It clears mstrTemp so FormClosing deletes
        /// the pending row, then closes with No.
        /// </summary>
        private void RmoteChkTimer_Tick(object sender, EventArgs e)
        {
            remotetimer.Stop();
            confirmtimer.Stop();
            remotetimer.Dispose();
            confirmtimer.Dispose();
            mstrTemp = "";
            welroRen.Control.iProMessageBox.Show("타임아웃 종료", "NICE단말기원격승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Polls the row every 3 seconds. 100 copies the Data column as the result and clears the
        /// static remote flag, which stays cleared for later instances. 200 stops both timers and
        /// reports the code. Any other value keeps waiting.
        /// </summary>
        private void ConfirmChkTimer_Tick(object sender, EventArgs e)
        {
            string rstrQuery = "SELECT Result, Data FROM CreditReceiptRemote WHERE Seq = {0}";

            var tabledata = Sql.ExecuteData(string.Format(rstrQuery, mintRemoteKey));


            if (tabledata.Rows[0][0].ToString() == "100")
            {
                mstrTemp = tabledata.Rows[0][1].ToString();

                mbolRemote = false;

                DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (tabledata.Rows[0][0].ToString() == "200")
            {
                remotetimer.Stop();
                confirmtimer.Stop();
                remotetimer.Dispose();
                confirmtimer.Dispose();

                welroRen.Control.iProMessageBox.Show("Err : " + tabledata.Rows[0][0].ToString(), "NICE단말기원격승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mstrTemp = "";

                DialogResult = DialogResult.No;
                this.Close();
            }
        }

        #endregion

        #region - 디자이너 -

        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It wires BtnReqCommit's Click, the two combos' SelectedIndexChanged,
        /// and the form's Load and FormClosing. KeyDown goes to the F1 handler on the form and on
        /// most input controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnReqCommit = new DevExpress.XtraEditors.SimpleButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SpnVAT = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.cboCashConfirmGubun = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCashbill = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SpnTaxFree = new DevExpress.XtraEditors.SpinEdit();
            this.SpnTAX = new DevExpress.XtraEditors.SpinEdit();
            this.SpnAmout = new DevExpress.XtraEditors.SpinEdit();
            this.SpnHalbu = new DevExpress.XtraEditors.SpinEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCashBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnCredit = new DevExpress.XtraEditors.SimpleButton();
            this.lblName = new System.Windows.Forms.Label();
            this.lblChartID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPG = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpnVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashConfirmGubun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashbill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTaxFree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnAmout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnHalbu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnReqCommit
            // 
            this.BtnReqCommit.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 64, 97);
            this.BtnReqCommit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.BtnReqCommit.Appearance.Options.UseBackColor = true;
            this.BtnReqCommit.Appearance.Options.UseFont = true;
            this.BtnReqCommit.Location = new System.Drawing.Point(99, 564);
            this.BtnReqCommit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnReqCommit.Name = "BtnReqCommit";
            this.BtnReqCommit.Size = new System.Drawing.Size(152, 53);
            this.BtnReqCommit.TabIndex = 1210;
            this.BtnReqCommit.Text = "승인 요청[F1]";
            this.BtnReqCommit.Click += new System.EventHandler(this.BtnReqCommit_Click);
            this.BtnReqCommit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(165, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 21);
            this.label12.TabIndex = 1222;
            this.label12.Text = "개월";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(11, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "차트번호";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SpnVAT);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.TxtCardNumber);
            this.groupBox2.Controls.Add(this.cboCashConfirmGubun);
            this.groupBox2.Controls.Add(this.cboCashbill);
            this.groupBox2.Controls.Add(this.SpnTaxFree);
            this.groupBox2.Controls.Add(this.SpnTAX);
            this.groupBox2.Controls.Add(this.SpnAmout);
            this.groupBox2.Controls.Add(this.SpnHalbu);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.separatorControl1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnCashBill);
            this.groupBox2.Controls.Add(this.btnCredit);
            this.groupBox2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(12, 155);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(324, 392);
            this.groupBox2.TabIndex = 1209;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "결제정보";
            // 
            // SpnVAT
            // 
            this.SpnVAT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpnVAT.Location = new System.Drawing.Point(254, 93);
            this.SpnVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnVAT.Name = "SpnVAT";
            this.SpnVAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnVAT.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.SpnVAT.Properties.MaskSettings.Set("mask", "N00");
            this.SpnVAT.Properties.ReadOnly = true;
            this.SpnVAT.Size = new System.Drawing.Size(57, 26);
            this.SpnVAT.TabIndex = 1226;
            this.SpnVAT.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(246, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 1225;
            this.label3.Text = "(부가세포함)";
            // 
            // TxtCardNumber
            // 
            this.TxtCardNumber.Location = new System.Drawing.Point(87, 354);
            this.TxtCardNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TxtCardNumber.Name = "TxtCardNumber";
            this.TxtCardNumber.Size = new System.Drawing.Size(224, 26);
            this.TxtCardNumber.TabIndex = 1221;
            this.TxtCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // cboCashConfirmGubun
            // 
            this.cboCashConfirmGubun.EditValue = "카드/키패드";
            this.cboCashConfirmGubun.Location = new System.Drawing.Point(87, 315);
            this.cboCashConfirmGubun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboCashConfirmGubun.Name = "cboCashConfirmGubun";
            this.cboCashConfirmGubun.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cboCashConfirmGubun.Properties.AllowMouseWheel = false;
            this.cboCashConfirmGubun.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.cboCashConfirmGubun.Properties.Appearance.Options.UseFont = true;
            this.cboCashConfirmGubun.Properties.Appearance.Options.UseTextOptions = true;
            this.cboCashConfirmGubun.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboCashConfirmGubun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashConfirmGubun.Properties.DropDownRows = 2;
            this.cboCashConfirmGubun.Properties.Items.AddRange(new object[] {
            "카드/키패드",
            "번호입력"});
            this.cboCashConfirmGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCashConfirmGubun.Size = new System.Drawing.Size(224, 26);
            this.cboCashConfirmGubun.TabIndex = 1220;
            this.cboCashConfirmGubun.SelectedIndexChanged += new System.EventHandler(this.cboCashConfirmGubun_SelectedIndexChanged);
            this.cboCashConfirmGubun.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // cboCashbill
            // 
            this.cboCashbill.EditValue = "소득공제용";
            this.cboCashbill.Location = new System.Drawing.Point(86, 278);
            this.cboCashbill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboCashbill.Name = "cboCashbill";
            this.cboCashbill.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cboCashbill.Properties.AllowMouseWheel = false;
            this.cboCashbill.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.cboCashbill.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboCashbill.Properties.Appearance.Options.UseFont = true;
            this.cboCashbill.Properties.Appearance.Options.UseForeColor = true;
            this.cboCashbill.Properties.Appearance.Options.UseTextOptions = true;
            this.cboCashbill.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboCashbill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashbill.Properties.DropDownRows = 3;
            this.cboCashbill.Properties.Items.AddRange(new object[] {
            "소득공제용",
            "자진발급",
            "사업자증빙"});
            this.cboCashbill.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCashbill.Size = new System.Drawing.Size(225, 26);
            this.cboCashbill.TabIndex = 1219;
            this.cboCashbill.SelectedIndexChanged += new System.EventHandler(this.cboCashbill_SelectedValueChanged);
            this.cboCashbill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // SpnTaxFree
            // 
            this.SpnTaxFree.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpnTaxFree.Location = new System.Drawing.Point(86, 174);
            this.SpnTaxFree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnTaxFree.Name = "SpnTaxFree";
            this.SpnTaxFree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnTaxFree.Properties.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.SpnTaxFree.Properties.MaskSettings.Set("mask", "c");
            this.SpnTaxFree.Properties.ReadOnly = true;
            this.SpnTaxFree.Size = new System.Drawing.Size(225, 26);
            this.SpnTaxFree.TabIndex = 1218;
            this.SpnTaxFree.Visible = false;
            this.SpnTaxFree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // SpnTAX
            // 
            this.SpnTAX.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpnTAX.Location = new System.Drawing.Point(86, 211);
            this.SpnTAX.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnTAX.Name = "SpnTAX";
            this.SpnTAX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnTAX.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.SpnTAX.Properties.MaskSettings.Set("mask", "c");
            this.SpnTAX.Properties.ReadOnly = true;
            this.SpnTAX.Size = new System.Drawing.Size(225, 26);
            this.SpnTAX.TabIndex = 1217;
            this.SpnTAX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // SpnAmout
            // 
            this.SpnAmout.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpnAmout.Location = new System.Drawing.Point(86, 132);
            this.SpnAmout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnAmout.Name = "SpnAmout";
            this.SpnAmout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnAmout.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.SpnAmout.Properties.MaskSettings.Set("mask", "c");
            this.SpnAmout.Properties.ReadOnly = true;
            this.SpnAmout.Size = new System.Drawing.Size(225, 26);
            this.SpnAmout.TabIndex = 1216;
            this.SpnAmout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // SpnHalbu
            // 
            this.SpnHalbu.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.SpnHalbu.Location = new System.Drawing.Point(86, 92);
            this.SpnHalbu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SpnHalbu.Name = "SpnHalbu";
            this.SpnHalbu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpnHalbu.Size = new System.Drawing.Size(76, 26);
            this.SpnHalbu.TabIndex = 1215;
            this.SpnHalbu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(12, 356);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 21);
            this.label11.TabIndex = 1214;
            this.label11.Text = "번호입력";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(12, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 21);
            this.label10.TabIndex = 1213;
            this.label10.Text = "승인구분";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(12, 281);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 21);
            this.label9.TabIndex = 1212;
            this.label9.Text = "용도";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(15, 247);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(9, 11, 9, 11);
            this.separatorControl1.Size = new System.Drawing.Size(292, 27);
            this.separatorControl1.TabIndex = 1211;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(11, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 1210;
            this.label8.Text = "면세금액";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(12, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 21);
            this.label7.TabIndex = 1209;
            this.label7.Text = "과세금액";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(11, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 1207;
            this.label5.Text = "할부개월";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(11, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 21);
            this.label6.TabIndex = 1208;
            this.label6.Text = "결제금액";
            // 
            // btnCashBill
            // 
            this.btnCashBill.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCashBill.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCashBill.Appearance.Options.UseBackColor = true;
            this.btnCashBill.Appearance.Options.UseFont = true;
            this.btnCashBill.Location = new System.Drawing.Point(161, 31);
            this.btnCashBill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCashBill.Name = "btnCashBill";
            this.btnCashBill.Size = new System.Drawing.Size(150, 53);
            this.btnCashBill.TabIndex = 1206;
            this.btnCashBill.Text = "현금영수증";
            this.btnCashBill.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // btnCredit
            // 
            this.btnCredit.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnCredit.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCredit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnCredit.Appearance.Options.UseBackColor = true;
            this.btnCredit.Appearance.Options.UseBorderColor = true;
            this.btnCredit.Appearance.Options.UseFont = true;
            this.btnCredit.Location = new System.Drawing.Point(12, 31);
            this.btnCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCredit.Name = "btnCredit";
            this.btnCredit.Size = new System.Drawing.Size(150, 53);
            this.btnCredit.TabIndex = 1205;
            this.btnCredit.Text = "신용카드";
            this.btnCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblName.Location = new System.Drawing.Point(86, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(220, 25);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "환자이름";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChartID
            // 
            this.lblChartID.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblChartID.Location = new System.Drawing.Point(87, 35);
            this.lblChartID.Name = "lblChartID";
            this.lblChartID.Size = new System.Drawing.Size(220, 25);
            this.lblChartID.TabIndex = 2;
            this.lblChartID.Text = "차트번호";
            this.lblChartID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(11, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "환자이름";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblChartID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(12, 18);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(324, 118);
            this.groupBox1.TabIndex = 1208;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "환자정보";
            // 
            // chkPG
            // 
            this.chkPG.Location = new System.Drawing.Point(12, 578);
            this.chkPG.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPG.Name = "chkPG";
            this.chkPG.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chkPG.Properties.Appearance.Options.UseFont = true;
            this.chkPG.Properties.Caption = "PG결제";
            this.chkPG.Size = new System.Drawing.Size(80, 20);
            this.chkPG.TabIndex = 1211;
            // 
            // NICECreditCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(348, 634);
            this.Controls.Add(this.chkPG);
            this.Controls.Add(this.BtnReqCommit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NICECreditCard";
            this.Text = "NICE결제";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NICECreditCard_FormClosing);
            this.Load += new System.EventHandler(this.NICECreditCard_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NICECreditCard_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpnVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashConfirmGubun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashbill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTaxFree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnTAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnAmout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpnHalbu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPG.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer controls. SpnAmout holds the total, SpnTAX the taxable amount including VAT,
        /// SpnTaxFree the tax-free part and SpnHalbu the installment months. SpnVAT is hidden.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtnReqCommit;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit TxtCardNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cboCashConfirmGubun;
        private DevExpress.XtraEditors.ComboBoxEdit cboCashbill;
        private DevExpress.XtraEditors.SpinEdit SpnTaxFree;
        private DevExpress.XtraEditors.SpinEdit SpnTAX;
        private DevExpress.XtraEditors.SpinEdit SpnAmout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SpinEdit SpnHalbu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnCashBill;
        private DevExpress.XtraEditors.SimpleButton btnCredit;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblChartID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CheckEdit chkPG;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit SpnVAT;

        #endregion
    }
}
