/*
 * Drives one payment on a device, either a card approval or a cash receipt, and returns what
 * happened to the caller when the form closes. BtnReqCommit_Click takes one of two paths. When
 * mstrKocesGubun contains "G", it builds a fixed-width request with mfnMakeString, sends it
 * through AuthComm and reads the reply in mfnTradeDate. Otherwise it calls KocesICLib.KocesICReq
 * with a 432-byte buffer. In remote mode the request is written to the CreditReceiptRemote table
 * instead, and two timers poll that row until its Result changes or 30 seconds pass. The reply
 * text is kept in mstrTemp, and KocesCreditCard_FormClosing packs it with the form values into
 * Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using static welroRen.VariableMgr;
using iProCloud.Receipt.Nice;

namespace iProCloud.Receipt.Koces
{
    /// <summary>
    /// Description : Koces 카드결제
    /// </summary>
    public partial class KocesCreditCard : DevExpress.XtraEditors.XtraForm
    {
        private string mstrID;
        private string mstrSsn;
        private string mstrAmount;
        private string mstrVAT;
        private string mstrCreditID;
        private EnumClass.RequestGB _RequestGB;
        private KocesDeviceInfo _DeviceInfo;
        private PatientInfo _selectPatient;
        /// <summary>
        /// Card input mode, sent with each request and returned in Tag. "I" is set before card
        /// approvals, "S" when the cash receipt is taken from card or keypad, and "K" when a number
        /// is typed into TxtCardNumber.
        /// </summary>
        private string mstrSwipe;
        private string mstrReceiptDate;
        private string mastReceipt;
        private string mstrAuthNumber;
        private string mstrAuthDate;
        /// <summary>
        /// Assigned only by the eight-argument constructor. BtnReqCommit_Click reads it to choose
        /// between the AuthComm path (contains "G") and the KocesICLib path.
        /// </summary>
        private string mstrKocesGubun;
        /// <summary>
        /// These timers are static, so they are shared by every instance of the form. They exist
        /// only while a remote request row is being polled.
        /// </summary>
        private static System.Windows.Forms.Timer remotetimer;
        private static System.Windows.Forms.Timer confirmtimer;

        /// <summary>
        /// Remote state is static and is set through the public properties below. It therefore
        /// carries over to the next form instance unless a caller resets it. ConfirmChkTimer_Tick
        /// clears mbolRemote after a remote success.
        /// </summary>
        private static bool mbolRemote = false;
        private static int mintRemoteKey = -1;
        private static string mstrRemoteMac = "";
        private static string mstrTreatDate = "";

        private string mstrServer = string.Empty;
        /// <summary>
        /// The getter and setter both use the static mbolRemote, so setting this on one form
        /// changes every form of this type.
        /// </summary>
        public bool Remote
        {
            get
            {
                return mbolRemote;
            }
            set
            {
                mbolRemote = value;
            }
        }

        public int RemoteKey
        {
            get
            {
                return mintRemoteKey;
            }
            set
            {
                mintRemoteKey = value;
            }
        }

        public string RemoteMac
        {
            get
            {
                return mstrRemoteMac;
            }
            set
            {
                mstrRemoteMac = value;
            }
        }

        public string TreatDate
        {
            get
            {
                return mstrTreatDate;
            }
            set
            {
                mstrTreatDate = value;
            }
        }

        /// <summary>
        /// Exposes mstCashBill, the one-character purpose code written into cash receipt requests
        /// and into the remote row.
        /// </summary>
        public string CashBillType
        {
            get
            {
                return mstCashBill;
            }
            set
            {
                mstCashBill = value;
            }
        }

        public string CardInputType
        {
            get
            {
                return mstrSwipe;
            }
            set
            {
                mstrSwipe = value;
            }
        }

        /// <summary>
        /// Purpose code "1" to "4", set from cboCashbill while the request type is CashBill.
        /// KocesCreditCard_Load sets it to "1" for cash receipts.
        /// </summary>
        private string mstCashBill = string.Empty;
        private string mstrSerialNo = string.Empty;
        private string mstrSign = string.Empty;
        private byte[] msign = new byte[2048];
        private string mstrTemp = string.Empty;

        /// <summary>
        /// 생성자
        /// </summary>
        public KocesCreditCard()
        {
            // Reads the patient from Main.SelectPatientInfo, so a patient must already be selected
            // before this form is created. The ID and Ssn feed the remote row and the cash receipt
            // customer number.
            InitializeComponent();

            _selectPatient = Main.SelectPatientInfo;

            mstrSsn = _selectPatient.Ssn;
            mstrID = _selectPatient.ID;
        }

        /// <summary>
        /// 생성자 - 접수 데이터 수정후 결제 프로그램 실행 시에 사용
        /// </summary>
        /// <param name="aAmount">금액</param>
        /// <param name="aVat">부가세 (카드 결제 시 사용)</param>
        public KocesCreditCard(string astrGubun, string astrServiceGB, string astrReceiptDate, string astrReceipt, string aAmount, string astrCreditID, string aTaxAmt, string aVat)
            : this()
        {
            // Fills the form from a receipt being paid. The amounts arrive as strings and must
            // parse as Int32, or Convert.ToInt32 throws.
            this.BtnReqCommit.Enabled = true;

            this.lblChartID.Text = _selectPatient.ChartID;
            this.lblName.Text = _selectPatient.Name;

            this.mstrKocesGubun = astrGubun;
            this.mstrReceiptDate = astrReceiptDate;
            this.mastReceipt = astrReceipt;
            mstrAmount = aAmount;
            mstrVAT = aVat;

            this.SpnAmout.Text = aAmount;
            this.SpnVAT.Text = aVat;
            // The tax-free part is what is left after the taxable amount and VAT. For example,
            // amount 11000, aTaxAmt 9000 and aVat 900 give 1100 tax free, and the next line shows
            // 9900 as the taxable total including VAT.
            this.SpnTaxFree.Text = Convert.ToString(Convert.ToInt32(aAmount) - Convert.ToInt32(aTaxAmt) - Convert.ToInt32(aVat));
            this.SpnTAX.Text = Convert.ToString(Convert.ToInt32(aTaxAmt) + Convert.ToInt32(aVat));

            mstrSsn = _selectPatient.Ssn;
            mstrID = _selectPatient.ID;
            mstrCreditID = astrCreditID;

            // Maps the service code to the request type. Any code other than "CC", "CB" or "HK"
            // leaves _RequestGB at its default value.
            if (astrServiceGB.Equals("CC")) _RequestGB = EnumClass.RequestGB.CreditCard;
            else if (astrServiceGB.Equals("CB")) _RequestGB = EnumClass.RequestGB.CashBill;
            else if (astrServiceGB.Equals("HK")) _RequestGB = EnumClass.RequestGB.Bill;
        }

        /// <summary>
        /// KoceskocesLog 폴더 있는지 체크
        /// </summary>
        private void mfnCheckLogFolder()
        {
            // Creates the Koces\Log folder under the application's startup path when it is absent.
            // CreateDirectory also creates any missing parent folders.
            if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\Koces\Log"))
            {
                System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\Koces\Log");
            }
        }

        /// <summary>
        /// 버튼 색 변경
        /// </summary>
        private void mfnButtonBackColor(bool abolCard, bool abolCash)
        {
            // Resets both buttons to white, then highlights the chosen one and sets _RequestGB. If
            // both flags are true, CashBill wins because it is assigned last.
            Color oriColor = System.Drawing.Color.FromArgb(214, 219, 233);
            Color baseColor = System.Drawing.Color.FromName("White");

            this.btnCredit.Appearance.BackColor = baseColor;
            this.btnCashBill.Appearance.BackColor = baseColor;

            if (abolCard)
            {
                this.btnCredit.Appearance.BackColor = oriColor;
                this.btnCredit.Appearance.BorderColor = System.Drawing.Color.Gray;
                _RequestGB = EnumClass.RequestGB.CreditCard;
            }

            if (abolCash)
            {
                this.btnCashBill.Appearance.BackColor = oriColor;
                this.btnCashBill.Appearance.BorderColor = System.Drawing.Color.Gray;
                _RequestGB = EnumClass.RequestGB.CashBill;
            }

        }

        /// <summary>
        /// 카드승인요청
        /// </summary>
        public void mfnAuthRequestNew(string astrSendData = "")
        {
            // Card approval over the AuthComm path. intRtn starts at -6, so a remote request that
            // only saves a row matches none of the result branches below. The form then stays open
            // while the remote timers wait for the outcome.
            int intRtn = -6;
            string strSendType = "";

            mstrTemp = "";

            // In remote mode, an empty astrSendData means "R": the request is stored for a remote
            // terminal. Otherwise it is "M": the given message is sent to the local device, and
            // the outcome is written back to the remote row.
            if (mbolRemote)
            {
                if (string.IsNullOrEmpty(astrSendData)) { strSendType = "R"; }  //원격단말기 승인요청
                else { strSendType = "M"; }     //모바일승인
            }

            mstrSwipe = "I";

            //원격단말기 승인요청 아닐때만 포트
            if (strSendType != "R")
            {
                // The port is closed before it is opened, so a handle left over from an earlier
                // attempt does not block InitializeComB. The stored COM port number is passed plus
                // one.
                AuthComm.CloseComA();
                // 포트 Close

                intRtn = AuthComm.InitializeComB(KocesDeviceInfo.COMPort + 1, 9600);
                // 포트 Open

                intRtn = AuthComm.CheckTermA();
                // 단말기 Check
            }

            // A CheckTermA result of 0 leads to the port-failure message here. Any other value
            // goes on to send. For "M" the failure is written to the remote row with code -99, and
            // the default case of mfnUpdateRemote then stores the text.
            if (intRtn == 0 && strSendType != "R")
            {
                if (strSendType == "M") mfnUpdateRemote(-99, "포트 연결 실패");
                else iProMessageBox.Show("포트연결 실패");

                AuthComm.CloseComA();
            }
            // 단말기 Check OK 후, 카드승인요청 OK

            else
            {
                try
                {
                    string strSendData = "";

                    // "M" forwards the caller's message unchanged. All other cases build a "G120"
                    // card request from the form fields.
                    if (strSendType == "M") strSendData = astrSendData;
                    else strSendData = mfnMakeString("G120");

                    // For "R", intRtn is not reassigned and keeps its initial -6, so none of the
                    // branches below run. For direct sends, the SendTotalCmd result decides which
                    // branch follows.
                    if (strSendType == "R") mfnRemoteDataSave(strSendData, "CC");
                    else intRtn = AuthComm.SendTotalCmd(strSendData);
                }
                catch (Exception ex)
                {
                    Util.Common.WriteLog("카드승인요청, AuthComm.SendTotalCmd 호출중 에러 " + ex.ToString());
                }
            }

            // After a send that returns 0, mfnTradeDate reads the device reply into mstrTemp. The
            // port is closed whatever the outcome.
            if (intRtn == 0)
            {
                intRtn = mfnTradeDate();
                // 결재 결과 요구

                AuthComm.CloseComA();
                // 포트 Close

                if (strSendType == "M")
                {
                    // The mobile reply is accepted only if it has at least 100 characters and a
                    // result code of "0000" or "0001" at offset 96. The length check runs first,
                    // so Substring never goes past the end of a short reply.
                    if (string.IsNullOrEmpty(mstrTemp) || mstrTemp.Length < 100 || mstrTemp.Substring(96, 4) != "0000" && mstrTemp.Substring(96, 4) != "0001")
                    {
                        intRtn = -13;
                        mfnUpdateRemote(intRtn, mstrTemp);
                        mstrTemp = "";
                        KocesUse.Clear();
                    }
                    else
                    {
                        mfnUpdateRemote(intRtn, mstrTemp);
                        // The printed amount is the sum of three numeric fields at offsets 25 (10
                        // chars), 35 (9) and 44 (9). For example, "0000009000", "000000900" and
                        // "000001100" give 11000. The field at 35 is also used alone as the VAT.
                        KocesUse.Amount = Convert.ToString(Convert.ToInt32((mstrTemp.Substring(25, 10)))
                                                         + Convert.ToInt32((mstrTemp.Substring(35, 9)))
                                                         + Convert.ToInt32((mstrTemp.Substring(44, 9))));
                        KocesUse.AuthNumber = mfnStringTransfer(mstrTemp, 220, 12);
                        KocesUse.CardNumber = mfnStringTransfer(mstrTemp, 180, 40);
                        KocesUse.HalBu = mfnStringTransfer(mstrTemp, 23, 2);
                        KocesUse.Msg = mstrTemp;
                        KocesUse.RequestGB = _RequestGB;
                        KocesUse.Vat = Convert.ToString(Convert.ToInt32((mstrTemp.Substring(35, 9))));
                        KocesUse.BillPrint("CC", "G1");
                        KocesUse.Clear();
                    }
                }
                // intRtn here is the mfnTradeDate result, or -13 from a rejected mobile reply.
                // Only 0 closes with OK. Any other value clears mstrTemp and KocesUse first, so
                // Tag carries no reply text.
                if (intRtn == 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    mstrTemp = "";
                    KocesUse.Clear();
                    this.DialogResult = DialogResult.No;
                }
                this.Close();
            }
            else if (intRtn == -1)
            {
                // -1 and -2 come from SendTotalCmd. Both close the port, clear the stored reply
                // and close with DialogResult.No. For "M" the text goes to the remote row instead
                // of a message box.
                if (strSendType == "M") mfnUpdateRemote(intRtn, "전송 데이터 오류");
                else iProMessageBox.Show("전송 데이터 오류");

                AuthComm.CloseComA();

                mstrTemp = "";
                KocesUse.Clear();

                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -2)
            {
                if (strSendType == "M") mfnUpdateRemote(intRtn, "전송 데이터 오류");
                else iProMessageBox.Show("ACK 수신 오류");

                AuthComm.CloseComA();

                mstrTemp = "";
                KocesUse.Clear();

                this.DialogResult = DialogResult.No;
                this.Close();
            }
        }

        /// <summary>
        /// 카드승인요청
        /// </summary>
        private void mfnAuthRequest()
        {
            // Card approval through KocesICLib. The library fills the 432-byte header buffer, and
            // the result is read from fixed offsets in it.
            int intRtn = 0;
            byte[] header = new byte[432];
            string strHalBu;

            if (SpnHalbu.Value == 0) strHalBu = "00";
            else strHalBu = SpnHalbu.Value.ToString();
            string strTemp;
            // Amounts are read from the display text with thousands separators removed. The amount
            // sent as taxable is the total minus VAT. For example, 11000 and 900 give 10100, and
            // the tax-free value is passed separately.
            int intVAT = Convert.ToInt32(SpnVAT.Text.Trim().Replace(",", ""));
            int intTaxFree = Convert.ToInt32(SpnTaxFree.Text.Trim().Replace(",", ""));
            int intTex = Convert.ToInt32(SpnAmout.Text.Trim().Replace(",", ""));
            intTex = intTex - intVAT;
            mstrSwipe = "I";
            try
            {
                // Negative returns -1 to -5 each show their own message and close with No. Any
                // other value, including 0 left over from an exception caught here, goes on to
                // parse the header.
                intRtn = KocesICLib.KocesICReq(header, "F1", "", strHalBu, Convert.ToString(intTex), "0"
                                             , Convert.ToString(intVAT), Convert.ToString(intTaxFree), "", "",
                                               mstrSwipe, "", "", "", "", "", "");
            }
            catch (Exception ex)
            {
                iProMessageBox.Show("카드승인 데이터 전송시 오류가 발생하였습니다. IPro => KocesICPos : " + ex.ToString());
            }
            if (intRtn == -1)
            {
                iProMessageBox.Show("승인요구 에러");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -2)
            {
                iProMessageBox.Show("승인요구 Timeout");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -3)
            {
                iProMessageBox.Show("KocesICPos를 실행해주세요");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -4)
            {
                iProMessageBox.Show("다운로드 후 거래요망");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -5)
            {
                iProMessageBox.Show("터미널ID 불일치");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else
            {
                // The buffer is decoded with the system default code page and then re-encoded as
                // ks_c_5601-1987, keeping 432 bytes. The offsets below are byte positions, which
                // is why mfnStringTransfer works on bytes and not on characters.
                string str = System.Text.Encoding.Default.GetString(header);
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                byte[] _buf = encoding.GetBytes(str);
                strTemp = encoding.GetString(_buf, 0, 432);
                mstrTemp = strTemp;
                //승인성공
                if (strTemp.Substring(61, 4) == "0000")
                {
                    // Result code "0000" at offset 61 marks approval. The approval number is read
                    // from 77 (12 bytes), the date from 17 (8) and the card number from 135 (40).
                    // On failure, the 32-byte message at 103 is shown.
                    mstrAuthNumber = mfnStringTransfer(strTemp, 77, 12);
                    mstrAuthDate = mfnStringTransfer(strTemp, 17, 8);
                    TxtCardNumber.Text = mfnStringTransfer(strTemp, 135, 40);
                    string strHalbu = mfnStringTransfer(strTemp, 89, 14);
                    string strTel_Local = mfnStringTransfer(strTemp, 175, 12);
                    mstrSerialNo = "";
                    mstrSign = "";
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    iProMessageBox.Show(mfnStringTransfer(strTemp, 103, 32));
                    this.DialogResult = DialogResult.No;
                    this.Close();
                }
            }

        }

        //승인거래 결과요청
        private int mfnTradeDate()
        {
            // Reads the reply after a send that returned 0. Only the first 328 bytes of the
            // 1024-byte buffer are decoded. The decoded text is stored in mstrTemp for the
            // callers, which parse it further.
            int intRtn = -6;
            int inD_Len = 328;

            byte[] _getDate = new byte[1024];
            byte[] _buf = new byte[inD_Len];
            string str;

            try { intRtn = AuthComm.TradeCmd(_getDate); }
            catch (Exception ex)
            {
                Util.Common.WriteLog("승인결과요청, AuthComm.TradeCmd 호출중 에러 " + ex.ToString());
            }

            if (intRtn == 0)
            {
                {
                    // The fixed 328-byte copy assumes TradeCmd filled at least that much. Bytes it
                    // did not write stay zero and decode as NUL characters.
                    for (int i = 0; i < inD_Len; i++)
                    {
                        _buf[i] = _getDate[i];
                    }

                    str = System.Text.Encoding.Default.GetString(_buf);
                }
                mstrTemp = str;

                // 승인성공
                if (str.Substring(96, 4) == "0000" || str.Substring(96, 4) == "0001")
                {
                    // In remote mode the reply is left whole in mstrTemp for the caller to
                    // forward, and no form fields are touched.
                    if (mbolRemote)
                    {
                        return intRtn;
                    }

                    // 승인번호
                    mstrAuthNumber = mfnStringTransfer(str, 220, 12);
                    // 거래일시
                    mstrAuthDate = mfnStringTransfer(str, 82, 8);

                    // The card number is taken from offset 180 (40 bytes) for card replies whose
                    // first four characters are "G120", and for swipe mode "S". Otherwise an empty
                    // number box gets the patient Ssn.
                    if (str.Substring(0, 4).Equals("G120") || mstrSwipe.Equals("S"))
                        TxtCardNumber.Text = mfnStringTransfer(str, 180, 40);
                    else if (TxtCardNumber.Text.Equals(""))
                        TxtCardNumber.Text = mstrSsn;

                    // 할부금액
                    string strHalbu = mfnStringTransfer(str, 82, 14);
                    string strTel_Local = mfnStringTransfer(str, 281, 12);
                    // Less Sign구분
                    mstrSerialNo = "";
                    // Less Sign
                    mstrSign = "";

                }
                else
                {
                    // A reply code other than "0000" or "0001" becomes -1. The caller then treats
                    // this as a failure and clears mstrTemp, even though it was set to the reply
                    // text just above.
                    intRtn = -1;
                    if (mbolRemote) return intRtn;
                    iProMessageBox.Show(mfnStringTransfer(str, 100, 80));
                }
            }
            else
            {
                // Error codes returned by TradeCmd are passed straight back in remote mode.
                // Locally, each code from -1 to -13 shows its own message, except -7.
                if (mbolRemote)
                {
                    return intRtn;
                }
                if (intRtn == -1)
                {
                    iProMessageBox.Show("데이터 없음");
                }
                else if (intRtn == -2)
                {
                    iProMessageBox.Show("수신 오류");
                }
                else if (intRtn == -3)
                {
                    iProMessageBox.Show("전송 오류");
                }
                else if (intRtn == -4)
                {
                    iProMessageBox.Show("ACK 송신 오류");
                }
                else if (intRtn == -5)
                {
                    iProMessageBox.Show("EOT 수신 오류");
                }
                else if (intRtn == -6)
                {
                    iProMessageBox.Show("취소");
                }
                else if (intRtn == -7)
                {
                    // For -7, the method calls itself and returns the result of that second read.
                    intRtn = 0;
                    intRtn = mfnTradeDate();
                }
                else if (intRtn == -8)
                {
                    iProMessageBox.Show("단말기ID 오류");
                }
                else if (intRtn == -9)
                {
                    iProMessageBox.Show("DCC Offer");
                }
                else if (intRtn == -10)
                {
                    iProMessageBox.Show("RF 카드 인식");
                }
                else if (intRtn == -11)
                {
                    iProMessageBox.Show("NAK 송신 오류");
                }
                else if (intRtn == -12)
                {
                    iProMessageBox.Show("쓰레드 오류");
                }
                else if (intRtn == -13)
                {
                    iProMessageBox.Show("타임아웃 종료");
                }
            }
            return intRtn;
        }

        /// <summary>
        /// 현금영수증발급
        /// </summary>
        public void mfnCashBillRequestNew(string astrSendData = "")
        {
            // Cash receipt request over the AuthComm path. It follows the same steps as
            // mfnAuthRequestNew, but builds "G130" and stores the remote row with service code
            // "CB".
            int intRtn = -6;
            string strSendType = "";

            // Defaults to swipe mode when no input type has been chosen, for example when
            // CardInputType was not set by the caller.
            if (string.IsNullOrEmpty(mstrSwipe)) mstrSwipe = "S";
            mstrTemp = "";
            if (mbolRemote)
            {
                if (string.IsNullOrEmpty(astrSendData)) { strSendType = "R"; }  //원격단말기 승인요청
                else { strSendType = "M"; }     //모바일승인
            }

            //원격단말기 승인요청 아닐때만 포트
            if (strSendType != "R")
            {
                AuthComm.CloseComA();
                // 포트 Close

                intRtn = AuthComm.InitializeComB(KocesDeviceInfo.COMPort + 1, 9600);
                // 포트 Open

                intRtn = AuthComm.CheckTermA();
                // 단말기 Check
            }

            if (intRtn == 0)
            {
                if (strSendType == "M")
                {
                    mfnUpdateRemote(-99, "포트 연결 실패");
                    AuthComm.CloseComA();
                }
                else
                    iProMessageBox.Show("포트연결 실패");
            }
            // 단말기 Check OK 후, 카드승인요청 OK

            else
            {
                try
                {
                    string strSendData = "";

                    // The outgoing request is logged before sending. For "K" mode it contains the
                    // typed customer number.
                    if (strSendType == "M") strSendData = astrSendData;
                    else strSendData = mfnMakeString("G130");
                    Util.Common.WriteLog("현영승인요청정보 : " + strSendData);
                    if (strSendType == "R") mfnRemoteDataSave(strSendData, "CB");
                    else intRtn = AuthComm.SendTotalCmd(strSendData);
                }
                catch (Exception ex)
                {
                    string aa = "현영승인요청, AuthComm.SendTotalCmd 호출중 에러 " + ex.ToString();
                    Util.Common.WriteLog(aa);


                    // Only mobile requests report an exception back to the remote row and close
                    // the form. Local requests just log it and fall through with the current
                    // intRtn.
                    if (strSendType == "M")
                    {
                        mfnUpdateRemote(-99, aa);
                        mstrTemp = "";
                        KocesUse.Clear();

                        this.DialogResult = DialogResult.No;
                        this.Close();
                    }
                }
            }

            if (intRtn == 0)
            {
                intRtn = mfnTradeDate();
                // 결재 결과 요구

                AuthComm.CloseComA();
                // 포트 Close

                if (strSendType == "M")
                {
                    // The same reply check as the card path. A reply shorter than 100 characters,
                    // or with a code other than "0000" or "0001" at offset 96, is reported as -13.
                    if (string.IsNullOrEmpty(mstrTemp) || mstrTemp.Length < 100 || mstrTemp.Substring(96, 4) != "0000" && mstrTemp.Substring(96, 4) != "0001")
                    {
                        intRtn = -13;
                        mfnUpdateRemote(intRtn, mstrTemp);
                        mstrTemp = "";
                        KocesUse.Clear();
                    }
                    else
                    {
                        mfnUpdateRemote(intRtn, mstrTemp);
                        // HalBu is left empty and CashBillType carries the purpose code before
                        // BillPrint is called with "CB" and "G3". KocesUse is cleared afterwards,
                        // so this data is not carried into the next print.
                        if (mstrTemp.Length > 4)
                        {
                            KocesUse.Amount = Convert.ToString(Convert.ToInt32((mstrTemp.Substring(25, 10)))
                                                             + Convert.ToInt32((mstrTemp.Substring(35, 9)))
                                                             + Convert.ToInt32((mstrTemp.Substring(44, 9))));
                            KocesUse.AuthNumber = mfnStringTransfer(mstrTemp, 220, 12);
                            KocesUse.CardNumber = mfnStringTransfer(mstrTemp, 180, 40);
                            KocesUse.HalBu = "";
                            KocesUse.Msg = mstrTemp;
                            KocesUse.RequestGB = EnumClass.RequestGB.CashBill;
                            KocesUse.Vat = Convert.ToString(Convert.ToInt32((mstrTemp.Substring(35, 9))));
                            KocesUse.CashBillType = mstCashBill;
                            KocesUse.BillPrint("CB", "G3");
                            KocesUse.Clear();
                        }
                    }
                }

                // The request button is turned back on before the form closes, whatever the
                // result.
                BtnReqCommit.Enabled = true;

                if (intRtn == 0)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    mstrTemp = "";
                    KocesUse.Clear();
                    this.DialogResult = DialogResult.No;
                }
                this.Close();
            }
            else if (intRtn == -1)
            {
                if (strSendType == "M") mfnUpdateRemote(intRtn, "전송 데이터 오류");
                else iProMessageBox.Show("전송 데이터 오류");

                AuthComm.CloseComA();

                mstrTemp = "";
                KocesUse.Clear();

                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -2)
            {
                if (strSendType == "M") mfnUpdateRemote(intRtn, "ACK 수신 오류");
                else iProMessageBox.Show("ACK 수신 오류");

                AuthComm.CloseComA();

                mstrTemp = "";
                KocesUse.Clear();

                this.DialogResult = DialogResult.No;
                this.Close();
            }
        }

        /// <summary>
        /// 현금영수증발급요청
        /// </summary>
        private void mfnCashBillRequest()
        {
            // Cash receipt through KocesICLib with code "H3". It reads the result from the same
            // header offsets as mfnAuthRequest.
            int intRtn = 0;
            byte[] header = new byte[432];
            string strHalBu;

            if (SpnHalbu.Value == 0) strHalBu = "00";
            else strHalBu = SpnHalbu.Value.ToString();
            string strTemp;
            int intVAT = Convert.ToInt32(SpnVAT.Text.Trim().Replace(",", ""));
            int intTaxFree = Convert.ToInt32(SpnTaxFree.Text.Trim().Replace(",", ""));
            int intTex = Convert.ToInt32(SpnAmout.Text.Trim().Replace(",", ""));
            intTex = intTex - intVAT;
            // The customer number is the Ssn without hyphens. In swipe mode "S" it is sent blank.
            // In typed mode "K" a non-empty TxtCardNumber replaces it.
            string strSsn = mstrSsn.Replace("-", "");

            if (mstrSwipe.Equals("S")) //소득공제일때
            {
                //고객번호 공란으로 보내기 step 01 전처리
                strSsn = "";
            }
            else if (mstrSwipe.Equals("K"))
            {
                if (!TxtCardNumber.Text.Equals(""))
                {
                    strSsn = TxtCardNumber.Text;
                }
            }

            try
            {
                // Unlike the card call, the cash receipt purpose code and the customer number are
                // passed as the 12th and 13th arguments.
                intRtn = KocesICLib.KocesICReq(header, "H3", "", strHalBu, Convert.ToString(intTex), "0"
                                             , Convert.ToString(intVAT), Convert.ToString(intTaxFree), "", "",
                                               mstrSwipe, mstCashBill, strSsn, "", "", "", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show("카드승인 데이터 전송시 오류가 발생하였습니다. IPro => KocesICPos : " + ex.ToString());

            }

            if (intRtn == -1)
            {
                MessageBox.Show("승인요구 에러");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -2)
            {
                MessageBox.Show("승인요구 Timeout");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -3)
            {
                MessageBox.Show("KocesICPos를 실행해주세요");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -4)
            {
                MessageBox.Show("다운로드 후 거래요망");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else if (intRtn == -5)
            {
                MessageBox.Show("터미널ID 불일치");
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            else
            {
                // The same decode and re-encode as the card path, so offsets 61, 77, 17, 135 and
                // 103 refer to the same byte fields.
                string str = System.Text.Encoding.Default.GetString(header);
                System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                byte[] _buf = encoding.GetBytes(str);
                strTemp = encoding.GetString(_buf, 0, 432);
                mstrTemp = strTemp;
                //승인성공
                if (strTemp.Substring(61, 4) == "0000")
                {
                    mstrAuthNumber = mfnStringTransfer(strTemp, 77, 12);
                    mstrAuthDate = mfnStringTransfer(strTemp, 17, 8);
                    TxtCardNumber.Text = mfnStringTransfer(strTemp, 135, 40);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(mfnStringTransfer(strTemp, 103, 32));
                    this.DialogResult = DialogResult.No;
                    this.Close();
                }
            }

        }

        /// <summary>
        /// 승인요구 전문을 만든
        /// </summary>
        /// <returns></returns>
        private string mfnMakeString(string astrGubun)
        {
            // Builds the fixed-width request string. The taxable amount excludes both VAT and
            // tax-free parts. When all three parts add up to 0, the result is an empty string,
            // which SendTotalCmd then receives unchanged.
            string rtnVal = "";
            string strHalBu;
            if (SpnHalbu.Value == 0) strHalBu = "00";
            else strHalBu = SpnHalbu.Value.ToString();

            int intVAT = Convert.ToInt32(SpnVAT.Text.Trim().Replace(",", ""));
            int intTaxFree = Convert.ToInt32(SpnTaxFree.Text.Trim().Replace(",", ""));
            int intTex = Convert.ToInt32(SpnAmout.Text.Trim().Replace(",", ""));
            // For example, 11000 total, 900 VAT and 1100 tax free give 9000 taxable. The three
            // fields then sum back to 11000, so the request is built.
            intTex = intTex - intVAT - intTaxFree;

            if (intVAT + intTaxFree + intTex != 0)
            {
                // The message starts with "G" followed by the transaction code, so "G120" yields
                // "GG120". The widths that follow are 10, then 9 for each of the four amounts,
                // then 8, 12 and 20.
                rtnVal = "G";                                                                       //01.전문구분
                rtnVal += astrGubun;                                                                //02.거래구분
                rtnVal += TxtFileMgr.AlignedString("", 10, "R");                                    //03.거래고유번호
                rtnVal += TxtFileMgr.AlignedNumber(Convert.ToString(intTex), 9);                    //04.과세
                rtnVal += TxtFileMgr.AlignedNumber(Convert.ToString(intVAT), 9);                    //05.부가세
                rtnVal += TxtFileMgr.AlignedNumber("0", 9);                                         //06.봉사료
                rtnVal += TxtFileMgr.AlignedNumber(Convert.ToString(intTaxFree), 9);                //07.면세
                rtnVal += TxtFileMgr.AlignedString("", 8, "R");                                    //08.원승인일자
                rtnVal += TxtFileMgr.AlignedString("", 12, "R");                                    //09.원승인번호
                rtnVal += TxtFileMgr.AlignedString("", 20, "R");                                    //10.예비

                // Fields 11 to 13 depend on the request. A card request carries the two-digit
                // instalment count and blanks. A cash receipt carries a blank instalment field,
                // the 20-character customer number and the one-character purpose code.
                if (astrGubun.Equals("G120"))
                {
                    rtnVal += TxtFileMgr.AlignedNumber2(strHalBu, 2);                                   //11.카드 거래시 할부개월수
                    rtnVal += TxtFileMgr.AlignedString("", 20, "L");                                    //12.할인금액
                    rtnVal += TxtFileMgr.AlignedString("", 1, "L");                                     //13.예비
                }

                else
                {
                    // In typed mode, when the box is empty and the Ssn has fewer than 13 digits,
                    // the request falls back to swipe mode. mstrSwipe becomes "S" and the number
                    // is sent blank. That change is later saved to the remote row and returned in
                    // Tag.
                    string strInputData01 = mstrSsn.Replace("-", "");

                    if (mstrSwipe.Equals("S")) //소득공제일때
                    {
                        //차트번호 공란으로 보내기 step 01 전처리
                        strInputData01 = "";
                    }
                    else if (mstrSwipe.Equals("K"))
                    {
                        if (!TxtCardNumber.Text.Equals(""))
                        {
                            //차트번호 공란으로 보내기 step 01 전처리
                            strInputData01 = TxtCardNumber.Text;
                        }
                        else if (strInputData01.Equals("") || strInputData01.Length < 13)
                        {
                            //주민번호가 빈값으로 요청이 왔을때 결제요청을 카드일때로 변경  
                            //정상적이지 않은 경우
                            mstrSwipe = "S";
                            strInputData01 = "";
                        }
                    }

                    // The numbered comments on these three fields follow the card layout. Here the
                    // slots hold a blank instalment count, the customer number and mstCashBill.
                    rtnVal += TxtFileMgr.AlignedString("", 2, "L");                                    //11.카드 거래시 할부개월수
                    rtnVal += TxtFileMgr.AlignedString(strInputData01, 20, "R");                        //12.할인금액
                    rtnVal += TxtFileMgr.AlignedString(mstCashBill, 1, "R");                             //13.예비
                }

                // The widths from the earlier fields (1 plus the code length, then 10, 36, 8, 12,
                // 20, 2, 20, 1) add up to 114 for a four-character code. These last three fields
                // add 41 more, for 155 in total.
                rtnVal += TxtFileMgr.AlignedString("", 1, "L");                                     //14.우선결제여부
                rtnVal += TxtFileMgr.AlignedString("", 20, "L");                                    //15.원거래일련번호 또는 제휴사고유번호
                rtnVal += TxtFileMgr.AlignedString("", 20, "L");                                    //16.예비
            }
            return rtnVal;
        }

        /// <summary>
        /// Byte문자열을 텍스트로 변환
        /// </summary>
        /// <param name="inputString">입력문자열</param>
        /// <param name="startIndex">시작인덱스</param>
        /// <param name="stringLength">문자열길이</param>
        /// <returns>textStr</returns>
        private string mfnStringTransfer(string inputString, int startIndex, int stringLength)
        {
            // Cuts a field by byte position in the system default encoding, so double-byte
            // characters count as two. Offsets in reply text line up with the byte layout this
            // way.
            string textStr = "";
            System.Text.Encoding encoding = System.Text.Encoding.Default;
            byte[] buf = encoding.GetBytes(inputString);
            // If the field runs past the end, only the remaining bytes are returned. For example,
            // 50 bytes with start 40 and length 20 give bytes 40 to 49. If start is at or beyond
            // the end, the result is empty.
            if (buf.Length >= startIndex + stringLength)
            {
                textStr = encoding.GetString(buf, startIndex, stringLength);
            }
            else if (buf.Length > startIndex)
            {
                textStr = encoding.GetString(buf, startIndex, buf.Length - startIndex);
            }
            return textStr;
        }

        /// <summary>
        /// 원격 승인요청을 위한 데이터 저장
        /// </summary>
        /// <param name="strSend">승인요청 전문</param>
        /// <param name="strGubun">CC : 카드결제, CB:현금영수증</param>
        private void mfnRemoteDataSave(string strSend, string strGubun)
        {
            // Stores a remote request row with Result 0 and reads its new key with LAST_INSERT_ID.
            // The key is reset to -1 first, so a failed insert leaves no key for the delete paths
            // to act on.
            int intRtn = 0;
            mintRemoteKey = -1;

            string strQ = @"INSERT INTO CreditReceiptRemote (MacNo, ID, ReceiptDate, TreatDate, ReceiptPrice, Data, Result, Type, ServiceGubun, CashBillType, CardInputType) 
                                VALUES (@MacNo, @ID, @ReceiptDate, @TreatDate, @ReceiptPrice, @Data, 0, @Type, @ServiceGubun, @CashBillType, @CardInputType);

                                SELECT LAST_INSERT_ID();";

            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            lstParam.Add(new MySqlParameter("@MacNo", mstrRemoteMac));
            lstParam.Add(new MySqlParameter("@ID", mstrID));
            lstParam.Add(new MySqlParameter("@ReceiptDate", mstrReceiptDate.Replace("-", "")));
            lstParam.Add(new MySqlParameter("@TreatDate", mstrTreatDate));
            lstParam.Add(new MySqlParameter("@ReceiptPrice", Convert.ToInt32(SpnAmout.Text.Replace(",", ""))));
            lstParam.Add(new MySqlParameter("@Data", strSend));
            lstParam.Add(new MySqlParameter("@Type", 1));
            lstParam.Add(new MySqlParameter("@ServiceGubun", strGubun));
            lstParam.Add(new MySqlParameter("@CashBillType", mstCashBill));
            lstParam.Add(new MySqlParameter("@CardInputType", mstrSwipe));

            // The SELECT returns the generated Seq. It becomes the key that ConfirmChkTimer_Tick,
            // mfnUpdateRemote and mfnDeleteRemote use to find this row.
            DataTable dt = Sql.ExecuteData(strQ, lstParam);
            if (dt.Rows.Count > 0)
            {
                mintRemoteKey = Convert.ToInt32(dt.Rows[0][0].ToString());


                //결과값 체크 타이머 (3초마다)
                confirmtimer = new System.Windows.Forms.Timer();
                // Two timers start together. The 3-second one polls Result, and the 30-second one
                // gives up. Whichever acts first stops or closes the form, and FormClosing
                // disposes both.
                confirmtimer.Interval = 3000;
                confirmtimer.Tick += new EventHandler(ConfirmChkTimer_Tick);
                confirmtimer.Enabled = true;

                //타임아웃 체크 타이머 (30초)
                remotetimer = new System.Windows.Forms.Timer();
                remotetimer.Interval = 30000;
                remotetimer.Tick += new EventHandler(RmoteChkTimer_Tick);
                remotetimer.Enabled = true;

                confirmtimer.Start();
                remotetimer.Start();
            }
            else
            {
                // If no key comes back there is nothing to poll, so the form closes at once with
                // No and mstrTemp empty.
                MessageBox.Show("원격 승인 요청 데이터 생성 중 오류발생", "Koces단말기원격승인");
                mstrTemp = "";
                this.DialogResult = DialogResult.No;
                this.Close();
            }
        }

        /// <summary>
        /// 원격 결과값 업데이트
        /// </summary>
        /// <param name="artn">업데이트할 결과값</param>
        /// <param name="astrTemp">클라이언트에게 넘겨줄 결과값</param>
        private void mfnUpdateRemote(int artn, string astrTemp)
        {
            // Writes the outcome to the row keyed by mintRemoteKey. Result 200 means failure with
            // a message, and 100 means success with the reply text. ConfirmChkTimer_Tick on the
            // requesting side checks for exactly these values.
            string strData = "";
            int intRtn = 0;

            // Known device codes from -1 to -13 map to fixed messages. Other negatives, such as
            // -99 for a port failure, store astrTemp as the message.
            if (artn < 0)
            {
                switch (artn)
                {
                    case -1: strData = "데이터 없음"; break;
                    case -2: strData = "수신 오류"; break;
                    case -3: strData = "전송 오류"; break;
                    case -4: strData = "ACK 송신 오류"; break;
                    case -5: strData = "EOT 수신 오류"; break;
                    case -6: strData = "취소"; break;
                    case -7: strData = "미전송내역"; break;
                    case -8: strData = "단말기ID 오류"; break;
                    case -9: strData = "DCC Offer"; break;
                    case -10: strData = "RF 카드 인식"; break;
                    case -11: strData = "NAK 송신 오류"; break;
                    case -12: strData = "쓰레드 오류"; break;
                    case -13: strData = "타임아웃 종료"; break;
                    default: strData = astrTemp; break;
                }
                intRtn = 200;
            }
            else
            {
                // For a non-negative code, the stored data is mstrTemp, not astrTemp. Callers pass
                // mstrTemp in this case, so the two are the same.
                strData = mstrTemp;
                intRtn = 100;
            }

            // Result and Seq are formatted into the SQL text as integers, while the data text goes
            // in as a parameter.
            string strQ = @"UPDATE CreditReceiptRemote SET Result = {0}, Data = @Data WHERE Seq = {1}";
            strQ = string.Format(strQ, intRtn, mintRemoteKey);

            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            lstParam.Add(new MySqlParameter("@Data", strData));

            int intR = Sql.ExecuteNonQuery(strQ, lstParam);
        }


        /// <summary>
        /// 원격 승인요청 삭제
        /// </summary>
        private static void mfnDeleteRemote()
        {
            // Static so it can be used with the shared static key. It removes only the row whose
            // Seq matches mintRemoteKey.
            string strQ = string.Format(@"DELETE FROM CreditReceiptRemote WHERE Seq = {0}", mintRemoteKey);

            int intR = Sql.ExecuteNonQuery(strQ);
        }

        #region event

        /// <summary>
        /// Switches the form to card mode. Number entry and both cash receipt combos are disabled
        /// and cleared, and _RequestGB is set through mfnButtonBackColor.
        /// </summary>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            TxtCardNumber.Text = "";
            TxtCardNumber.Enabled = false;
            cboCashbill.Enabled = false;
            cboCashConfirmGubun.Enabled = false;

            mfnButtonBackColor(true, false);
        }

        /// <summary>
        /// Fires once after 30 seconds without a result. It stops and disposes both timers, deletes
        /// the pending row so no remote terminal picks it up later, and closes with No.
        /// </summary>
        private void RmoteChkTimer_Tick(object sender, EventArgs e)
        {
            remotetimer.Stop();
            confirmtimer.Stop();
            remotetimer.Dispose();
            confirmtimer.Dispose();

            //승인 요청 데이터 삭제
            mfnDeleteRemote();

            mstrTemp = "";

            iProMessageBox.Show("타임아웃 종료", "Koces단말기원격승인");

            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Polls the pending row every 3 seconds. Result 0 does nothing and waits for the next
        /// tick.
        /// </summary>
        private void ConfirmChkTimer_Tick(object sender, EventArgs e)
        {
            string strQ = string.Format(@"SELECT Result, Data FROM CreditReceiptRemote WHERE Seq = {0}", mintRemoteKey);
            DataTable dt = Sql.ExecuteData(strQ);

            // The code reads row 0 directly, so this assumes the row still exists. Once the row
            // has been deleted, DataTable has no rows and indexing throws.
            if (dt.Rows[0][0].ToString() == "100")
            {
                //승인 성공 시
                mstrTemp = dt.Rows[0][1].ToString();
                // Clearing mbolRemote makes FormClosing skip the delete and build Tag from the
                // returned reply. The timers are left running here because FormClosing disposes
                // them.
                mbolRemote = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (dt.Rows[0][0].ToString() == "200")
            {
                remotetimer.Stop();
                confirmtimer.Stop();
                remotetimer.Dispose();
                confirmtimer.Dispose();

                //승인 실패 시
                iProMessageBox.Show("Err : " + dt.Rows[0][1].ToString(), "Koces단말기원격승인");
                mstrTemp = "";

                this.DialogResult = DialogResult.No;
                this.Close();
            }
        }

        /// <summary>
        /// Switches the form to cash receipt mode. Setting SelectedItem raises
        /// cboCashbill_SelectedValueChanged before mfnButtonBackColor sets _RequestGB. So the
        /// purpose code changes in that handler only if the type was already CashBill.
        /// </summary>
        private void btnCashBill_Click(object sender, EventArgs e)
        {

            cboCashbill.Enabled = true;
            cboCashConfirmGubun.Enabled = true;

            cboCashbill.SelectedItem = "소득공제용";

            mfnButtonBackColor(false, true);

        }

        /// <summary>
        /// Maps the chosen purpose to its code: "소득공제용" to 1, "사업자증빙" to 2, "자진발급" to 3, "원천징수" to
        /// 4. Changes made while the request type is not CashBill are ignored.
        /// </summary>
        private void cboCashbill_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_RequestGB == EnumClass.RequestGB.CashBill)
            {
                if (cboCashbill.Text.Equals("소득공제용")) { mstCashBill = "1"; }
                if (cboCashbill.Text.Equals("사업자증빙")) { mstCashBill = "2"; }
                if (cboCashbill.Text.Equals("자진발급")) { mstCashBill = "3"; }
                if (cboCashbill.Text.Equals("원천징수")) { mstCashBill = "4"; }
            }
        }


        /// <summary>
        /// "카드/키패드" sets swipe mode "S" and locks the number box. The other item sets typed mode
        /// "K" and unlocks it. Either way the box is cleared.
        /// </summary>
        private void cboCashConfirmGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Applies the request type given to the constructor. Cash receipts also start in swipe
        /// mode with purpose code "1", the instalment box disabled and number entry off.
        /// </summary>
        private void KocesCreditCard_Load(object sender, EventArgs e)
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

        #endregion

        /// <summary>
        /// Cleans up any remote wait and hands results to the caller through Tag. This runs on
        /// every close path, including the timer ticks and the request methods.
        /// </summary>
        private void KocesCreditCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (remotetimer != null)
            {
                // The pending row is deleted only if a remote request was stored and no reply text
                // came back. After a remote success mbolRemote is already false, so the row is
                // kept.
                if (mbolRemote && mintRemoteKey >= 0 && string.IsNullOrEmpty(mstrTemp))
                {
                    mfnDeleteRemote();
                }
                remotetimer.Stop();
                confirmtimer.Stop();
                remotetimer.Dispose();
                confirmtimer.Dispose();
            }
            // Tag is built only outside remote mode. Its 11 slots are: reply text, input mode,
            // card number, instalment, amount, approval number, a VAT-zero flag, purpose code,
            // request type, VAT and tax-free amount.
            Object[] objTemp = new Object[11];
            if (!mbolRemote)
            {
                string strHalBu;
                if (SpnHalbu.Value == 0) strHalBu = "00";
                else strHalBu = SpnHalbu.Value.ToString();

                int intVAT = 0;
                int intTex = 0;
                intVAT = Convert.ToInt32(SpnVAT.Text.Trim().Replace(",", ""));
                intTex = Convert.ToInt32(SpnAmout.Text.Trim().Replace(",", ""));

                objTemp[0] = mstrTemp;
                objTemp[1] = mstrSwipe;
                objTemp[2] = TxtCardNumber.Text;
                objTemp[3] = strHalBu;
                objTemp[4] = SpnAmout.Text.Trim().Replace(",", "");
                objTemp[5] = mstrAuthNumber;
                // "Y" when the VAT text is exactly "0". For example, "1,000" becomes "1000" and
                // gives "N".
                objTemp[6] = SpnVAT.Text.Trim().Replace(",", "") == "0" ? "Y" : "N";
                objTemp[7] = mstCashBill;
                objTemp[8] = _RequestGB;
                objTemp[9] = SpnVAT.Text.Trim().Replace(",", "");
                objTemp[10] = SpnTaxFree.Text.Trim().Replace(",", "");

                Tag = objTemp;
            }
        }

        /// <summary>
        /// F1 on the form or on any of its inputs triggers the same path as the request button.
        /// </summary>
        private void KocesCreditCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) BtnReqCommit_Click(null, null);
        }

        /// <summary>
        /// Sends the request for the current type. The form normally closes from inside the chosen
        /// request method.
        /// </summary>
        private void BtnReqCommit_Click(object sender, EventArgs e)
        {
            // If an approval number is already held, nothing is sent again and the form closes
            // with OK.
            if (!String.IsNullOrWhiteSpace(mstrAuthNumber) && !mstrAuthNumber.Equals(""))
            {
                iProMessageBox.Show("이미 승인 처리 되었습니다.");

                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // The handler detaches itself and disables the inputs, so repeated clicks or F1
            // presses cannot start a second request while one is running. It is reattached only
            // when instalment validation fails.
            BtnReqCommit.Click -= new EventHandler(this.BtnReqCommit_Click);

            BtnReqCommit.Enabled = false;
            SpnHalbu.Enabled = false;
            SpnAmout.Enabled = false;
            SpnVAT.Enabled = false;
            SpnTaxFree.Enabled = false;
            SpnTAX.Enabled = false;
            TxtCardNumber.Enabled = false;

            if (_RequestGB == EnumClass.RequestGB.CreditCard)
            {
                int _orderNum = 0;

                // Replaces "일시불" with "0" before parsing. A non-numeric instalment value
                // re-enables the button and the field and returns without sending.
                if (!Int32.TryParse(SpnHalbu.Value.ToString().Replace("일시불", "0"), out _orderNum))
                {
                    iProMessageBox.Show("할부개월은 일시불 이외엔 숫자만 입력 가능합니다.\r\n할부개월을 확인해 주세요.", "Koces승인");
                    SpnHalbu.Enabled = true;
                    BtnReqCommit.Enabled = true;
                    BtnReqCommit.Click += new EventHandler(this.BtnReqCommit_Click);
                    return;
                }
            }


            // Requires mstrKocesGubun, which only the eight-argument constructor sets. Bill (HK)
            // and other types match neither switch, so no request is sent.
            if (mstrKocesGubun.Contains("G"))
            {
                switch (_RequestGB)
                {
                    case EnumClass.RequestGB.CreditCard:
                        mfnAuthRequestNew();
                        break;
                    case EnumClass.RequestGB.CashBill:
                        mfnCashBillRequestNew();
                        break;
                }
            }
            else
            {
                switch (_RequestGB)
                {
                    case EnumClass.RequestGB.CreditCard:
                        mfnAuthRequest();
                        break;
                    case EnumClass.RequestGB.CashBill:
                        mfnCashBillRequest();
                        break;
                }
            }


            // Closes the AuthComm port after either path returns. On the KocesICLib path this call
            // is made even though that path never opened it.
            AuthComm.CloseComA();
        }

    }
}
