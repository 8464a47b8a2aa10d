/*
 * Talks to a card terminal over a serial port to cancel card approvals and cash receipts and to
 * reprint slips, and records the results in MySQL. All transaction state lives in static fields
 * shared by every caller. mfnMakeString loads the stored record for CreditID into those fields and
 * builds a 0x1C-separated message, and Clear resets them. A cancel request encodes that message
 * and either sends it through ReqToCat or, in remote mode, writes it to a CreditReceiptRemote row.
 * It then polls that row until a result is posted through mfnUpdateRemote. Save writes a terminal
 * reply held in Msg back through the receipt DB service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;

namespace iProCloud.Receipt.Nice
{
    /// <summary>
    /// Static only: every field below is shared by all callers in the process, so one transaction's
    /// values stay until Clear or mfnMakeString overwrites them.
    /// </summary>
    class NICEUse
    {
        /// <summary>
        /// Values of the current transaction. _Amount, _Vat and _TaxFreeAmount are numeric strings
        /// that later go through Convert.ToInt32, so they must stay parseable integers; only Save
        /// strips thousands commas first.
        /// </summary>
        private static string _CardNumber = string.Empty;
        /// <summary>
        /// Installment months as two characters, "00" for none; Save also maps the Korean lump-sum
        /// label to "00".
        /// </summary>
        private static string _HalBu = "00";
        private static string _AuthNumber = string.Empty;
        private static string _Swip = string.Empty;
        private static string _OriTradeDate = string.Empty;
        private static string _CashBillType = string.Empty;
        private static string _Amount = "0";
        /// <summary>
        /// True means _Amount includes VAT, which Save extracts as one eleventh of the total.
        /// </summary>
        private static bool _TaxFlag = true;
        private static string _Vat = "0";
        private static string _TaxFreeAmount = "0";
        /// <summary>
        /// Raw terminal reply whose fields are separated by 0x1C; Save and mfnMakeString read its
        /// fields by position.
        /// </summary>
        private static string _Msg = string.Empty;

        /// <summary>
        /// _CreditID selects the stored card record for cancels and remote rows, while _ReceiptID,
        /// _TradeDate and _ReceiptNote are saved with new approvals.
        /// </summary>
        private static string _CreditID = string.Empty;
        private static string _ReceiptID = string.Empty;
        private static string _TradeDate = string.Empty;
        private static string _ReceiptNote = string.Empty;
        private static string _SignCreditID = string.Empty;
        private static string _CardGubun = string.Empty;
        private static string _ConfirmDate = string.Empty;

        /// <summary>
        /// Result of remote polling: empty until CheckRemoteStatus finds a finished row, and
        /// returned as it is by the cancel methods, so empty means timeout or failure.
        /// </summary>
        static string mstrTemp = string.Empty;

        /// <summary>
        /// mbolRemote selects the R/M paths in the cancel methods, mintRemoteKey is the Seq of the
        /// CreditReceiptRemote row (-1 when none), and mstrRemoteMac becomes MacNo of new remote
        /// rows.
        /// </summary>
        static bool mbolRemote = false;
        static int mintRemoteKey = -1;
        static string mstrRemoteMac = "";
        static string mstrTreatDate = "";

        /// <summary>
        /// Static initializers run once per process; _selectPatient keeps the object
        /// Main.SelectPatientInfo referenced at that moment, and Save reads the patient ID from it.
        /// </summary>
        static dbReceipt _dbReceipt = new dbReceipt();
        static PatientInfo _selectPatient = Main.SelectPatientInfo;

        /// <summary>
        /// Sends SendBuf to the terminal on the given COM port and baud and fills RecvBuf; callers
        /// treat 1 as a received reply and -4 to 0 as the errors listed in their switch.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PosToCatReq.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern Int32 ReqToCat(Int32 Port, Int32 Baud, byte[] SendBuf, byte[] RecvBuf);

        [System.Runtime.InteropServices.DllImport("PosToCatReq.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern Int32 ReqStop();

        private static EnumClass.RequestGB _RequestGB;

        /// <summary>
        /// Card or cash-bill kind of the current transaction; mfnMakeString sets it from the
        /// request code or, for a reprint, from the stored WorkGubun.
        /// </summary>
        public static EnumClass.RequestGB RequestGB
        {
            get { return NICEUse._RequestGB; }
            set { NICEUse._RequestGB = value; }
        }

        public static string CardNumber
        {
            get { return NICEUse._CardNumber; }
            set { NICEUse._CardNumber = value; }
        }

        public static string HalBu
        {
            get { return NICEUse._HalBu; }
            set { NICEUse._HalBu = value; }
        }

        public static string AuthNumber
        {
            get { return NICEUse._AuthNumber; }
            set { NICEUse._AuthNumber = value; }
        }

        public static string Swip
        {
            get { return NICEUse._Swip; }
            set { NICEUse._Swip = value; }
        }

        public static string OriTradeDate
        {
            get { return NICEUse._OriTradeDate; }
            set { NICEUse._OriTradeDate = value; }
        }

        public static string CashBillType
        {
            get { return NICEUse._CashBillType; }
            set { NICEUse._CashBillType = value; }
        }

        public static string Amount
        {
            get { return NICEUse._Amount; }
            set { NICEUse._Amount = value; }
        }

        public static bool TaxFlag
        {
            get { return NICEUse._TaxFlag; }
            set { NICEUse._TaxFlag = value; }
        }

        public static string Vat
        {
            get { return NICEUse._Vat; }
            set { NICEUse._Vat = value; }
        }

        public static string TaxFreeAmount
        {
            get { return NICEUse._TaxFreeAmount; }
            set { NICEUse._TaxFreeAmount = value; }
        }

        public static string Msg
        {
            get { return NICEUse._Msg; }
            set { NICEUse._Msg = value; }
        }

        public static string CreditID
        {
            get { return NICEUse._CreditID; }
            set { NICEUse._CreditID = value; }
        }

        public static string ReceiptID
        {
            get { return NICEUse._ReceiptID; }
            set { NICEUse._ReceiptID = value; }
        }

        public static string TradeDate
        {
            get { return NICEUse._TradeDate; }
            set { NICEUse._TradeDate = value; }
        }

        public static string ReceiptNote
        {
            get { return NICEUse._ReceiptNote; }
            set { NICEUse._ReceiptNote = value; }
        }

        public static string SignCreditID
        {
            get { return NICEUse._SignCreditID; }
            set { NICEUse._SignCreditID = value; }
        }

        public static string CardGubun
        {
            get { return NICEUse._CardGubun; }
            set { NICEUse._CardGubun = value; }
        }

        public static string ConfirmDate
        {
            get { return NICEUse._ConfirmDate; }
            set { NICEUse._ConfirmDate = value; }
        }

        /// <summary>
        /// Write-only; together with whether send data is passed, it decides the R or M path in the
        /// cancel methods.
        /// </summary>
        public static bool Remote
        {
            set { mbolRemote = value; }
        }

        /// <summary>
        /// In M mode nothing in this class sets the key, so it must hold the CreditReceiptRemote
        /// Seq before the cancel call, because mfnUpdateRemote updates the row with this key.
        /// </summary>
        public static int RemoteKey
        {
            get { return mintRemoteKey; }
            set { mintRemoteKey = value; }
        }

        public static string RemoteMac
        {
            get { return mstrRemoteMac; }
            set { mstrRemoteMac = value; }
        }

        public static string TreatDate
        {
            get { return mstrTreatDate; }
            set { mstrTreatDate = value; }
        }

        /// <summary>
        /// 저장
        /// </summary>
        /// <returns></returns>
        public static bool Save(string astrGubun, string astrWorkGubun)
        {
            // Stores a terminal reply for a card (CC) or cash-bill (CB) transaction and returns
            // true only when the service answers with OK in the first cell; a database exception
            // is logged and yields false.
            bool ret = false;

            List<MySqlParameter> prmList = new List<MySqlParameter>();

            int iVat = 0;
            // VAT comes out of a VAT-inclusive total by integer division: 11,000 gives 11,000 / 11
            // = 1,000 tax and 10,000 net; 10,005 gives 909 tax and 9,096 net, the remainder
            // staying in the net amount.
            if (_TaxFlag == true)
            {
                iVat = Convert.ToInt32(_Amount.Trim().Replace(",", ""));
                iVat = iVat / 11;
            }

            // Commas are stripped so "11,000" converts; a non-numeric amount makes Convert.ToInt32
            // throw here, outside the try block.
            int iAmount = Convert.ToInt32(_Amount.Trim().Replace(",", "")) - iVat;
            // The branches below read fields 4, 7 and 10 of the reply by position, so the reply
            // must carry at least eleven fields for a card and eight for a cash bill.
            string[] strGubun = _Msg.Split((char)0x1C);

            if (astrGubun.Equals("CC"))
            {
                // D2 marks a card cancel and is tagged C, any other work type A; a cancel links
                // the original CreditReceiptID and leaves the receipt fields blank, a new approval
                // does the reverse.
                prmList.Add(new MySqlParameter("@iTag", astrWorkGubun.Equals("D2") ? "C" : "A"));
                prmList.Add(new MySqlParameter("@iID", _selectPatient.ID));
                // Field 4 holds twelve characters: the first six become the date with "20"
                // prepended and the last six the time; the same values fill both the trade and the
                // confirm columns.
                prmList.Add(new MySqlParameter("@iTradeDate", "20" + strGubun[4].Substring(0, 6)));
                prmList.Add(new MySqlParameter("@iTradeTime", strGubun[4].Substring(6, 6)));
                prmList.Add(new MySqlParameter("@iConfirmDate", "20" + strGubun[4].Substring(0, 6)));
                prmList.Add(new MySqlParameter("@iConfirmTime", strGubun[4].Substring(6, 6)));
                prmList.Add(new MySqlParameter("@iConfirmNum", strGubun[7]));
                prmList.Add(new MySqlParameter("@iServiceGubun", astrGubun));
                prmList.Add(new MySqlParameter("@iWorkGubun", astrWorkGubun));
                prmList.Add(new MySqlParameter("@iCardInputType", _Swip));
                prmList.Add(new MySqlParameter("@iCardNumber", _CardNumber));
                prmList.Add(new MySqlParameter("@iCardName", strGubun[10]));
                prmList.Add(new MySqlParameter("@iHalbuMonth", _HalBu.Equals("일시불") ? "00" : _HalBu));
                prmList.Add(new MySqlParameter("@iAmount", iAmount));
                prmList.Add(new MySqlParameter("@iTAX", iVat));
                prmList.Add(new MySqlParameter("@iTotalAmount", Convert.ToInt32(_Amount.Trim().Replace(",", ""))));
                prmList.Add(new MySqlParameter("@iOriRequest", ""));
                prmList.Add(new MySqlParameter("@iOriReturn", ""));
                prmList.Add(new MySqlParameter("@iDSCUsedYN", "Y"));
                // The signature image is read from a fixed file under the startup folder before
                // the try block, so a missing file throws out of Save instead of returning false.
                prmList.Add(new MySqlParameter("@iSignData", File.ReadAllBytes(Application.StartupPath + "\\Koces\\outfile.bmp")));
                prmList.Add(new MySqlParameter("@iReturnMsg", _Msg));
                // The column stores the no-tax flag, so a taxed transaction is saved as N and a
                // tax-free one as Y.
                prmList.Add(new MySqlParameter("@iNoTaxFlag", _TaxFlag == true ? "N" : "Y"));
                prmList.Add(new MySqlParameter("@iCreditReceiptID", astrWorkGubun.Equals("D2") ? _CreditID : ""));

                prmList.Add(new MySqlParameter("@iReceiptID", astrWorkGubun.Equals("D2") ? "" : _ReceiptID));
                prmList.Add(new MySqlParameter("@iReceiptDate", astrWorkGubun.Equals("D2") ? "" : _TradeDate));
                prmList.Add(new MySqlParameter("@iReceiptNote", astrWorkGubun.Equals("D2") ? "" : _ReceiptNote));
            }
            else if (astrGubun.Equals("CB"))
            {
                // Same layout for cash bills, with D4 as the cancel work type; card name, DSC flag
                // and no-tax flag are stored empty and the cash-bill type is added.
                prmList.Add(new MySqlParameter("@iTag", astrWorkGubun.Equals("D4") ? "C" : "A"));
                prmList.Add(new MySqlParameter("@iID", _selectPatient.ID));
                prmList.Add(new MySqlParameter("@iTradeDate", "20" + strGubun[4].Substring(0, 6)));
                prmList.Add(new MySqlParameter("@iTradeTime", strGubun[4].Substring(6, 6)));
                prmList.Add(new MySqlParameter("@iConfirmDate", "20" + strGubun[4].Substring(0, 6)));
                prmList.Add(new MySqlParameter("@iConfirmTime", strGubun[4].Substring(6, 6)));
                prmList.Add(new MySqlParameter("@iConfirmNum", strGubun[7]));
                prmList.Add(new MySqlParameter("@iServiceGubun", astrGubun));
                prmList.Add(new MySqlParameter("@iWorkGubun", astrWorkGubun));
                prmList.Add(new MySqlParameter("@iCardInputType", _Swip));
                prmList.Add(new MySqlParameter("@iCardNumber", _CardNumber));
                prmList.Add(new MySqlParameter("@iCardName", ""));
                prmList.Add(new MySqlParameter("@iCashBillType", _CashBillType));
                prmList.Add(new MySqlParameter("@iAmount", iAmount));
                prmList.Add(new MySqlParameter("@iTAX", iVat));
                prmList.Add(new MySqlParameter("@iTotalAmount", Convert.ToInt32(_Amount.Trim().Replace(",", ""))));
                prmList.Add(new MySqlParameter("@iOriRequest", ""));
                prmList.Add(new MySqlParameter("@iOriReturn", ""));
                prmList.Add(new MySqlParameter("@iDSCUsedYN", ""));
                prmList.Add(new MySqlParameter("@iReturnMsg", _Msg));
                prmList.Add(new MySqlParameter("@iNoTaxFlag", ""));
                prmList.Add(new MySqlParameter("@iCreditReceiptID", astrWorkGubun.Equals("D4") ? _CreditID : ""));

                prmList.Add(new MySqlParameter("@iReceiptID", astrWorkGubun.Equals("D4") ? "" : _ReceiptID));
                prmList.Add(new MySqlParameter("@iReceiptDate", astrWorkGubun.Equals("D4") ? "" : _TradeDate));
                prmList.Add(new MySqlParameter("@iReceiptNote", astrWorkGubun.Equals("D4") ? "" : _ReceiptNote));
            }

            DataTable dataTable = null;

            try
            {
                // Procedure group NICEUse, action C; the returned table is expected to carry a
                // status string in its first cell.
                dataTable = _dbReceipt.ExecuteData("NICEUse", "C", prmList); //카드자료 저장
            }
            catch (Exception e)
            {
                Util.Common.WriteLog("NICEUse.Save() DB 저장중 에러 " + e.ToString());
            }

            if (dataTable != null && dataTable.Rows[0][0].ToString().Equals("OK"))
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// 카드승인취소요청
        /// </summary>
        /// <param name="astrSendData">원격 요청 데이터</param>
        /// <returns></returns>
        public static string AuthCancelRequest(string astrSendData = "")
        {
            // Cancels the stored card approval for _CreditID and returns the terminal's raw reply,
            // or an empty string on a refusal, an error or a remote timeout.
            string sReturn;
            byte[] recv_buf = new byte[1024];
            long lngRtn = -6;

            string strCoCd = "";

            // Remote mode without send data (R) hands the request to another machine through the
            // database; with send data (M) this machine calls the terminal and reports the outcome
            // to the remote row. Outside remote mode strCoCd stays empty and the terminal is
            // called directly.
            if (mbolRemote == true)
            {
                if (string.IsNullOrEmpty(astrSendData)) strCoCd = "R";
                else strCoCd = "M";
            }

            string sendData = "";

            // The message is rebuilt from the stored record in every mode, so astrSendData only
            // selects the mode here; it comes back empty if the record has no amount or approval
            // number.
            sendData = mfnMakeString("D2");

            // Code page 51949 is EUC-KR, used for the Korean text in the message; the reply is
            // decoded below with Encoding.Default.
            byte[] send_buf = Encoding.GetEncoding(51949).GetBytes(sendData);

            if (send_buf != null)
            {
                try
                {
                    if (strCoCd == "R")
                    {
                        // Polls for up to 30 seconds at one-second intervals; the loop ends early
                        // once CheckRemoteStatus stores a result in mstrTemp.
                        DateTime dtNow = DateTime.Now;
                        DateTime dtAfter = dtNow.AddSeconds(30);

                        // Inserts the remote row and puts its Seq in mintRemoteKey, which
                        // CheckRemoteStatus then queries.
                        mfnRemoteDataSave(sendData, "CC");

                        // Cleared after the insert so that a result left from an earlier request
                        // cannot end this loop.
                        mstrTemp = "";

                        while (dtNow <= dtAfter)
                        {
                            System.Threading.Thread.Sleep(1000);

                            CheckRemoteStatus();

                            if (!string.IsNullOrEmpty(mstrTemp))
                            {
                                break;
                            }
                            else
                            {
                                dtNow = DateTime.Now;
                            }
                        }

                        // Returns the data the remote side wrote back, or empty after 30 seconds
                        // without a result.
                        return mstrTemp;
                    }
                    else
                    {
                        // Blocks until the terminal answers or the DLL reports an error; 1 means a
                        // reply was placed in recv_buf.
                        lngRtn = ReqToCat(VariableMgr.NICEDeviceInfo.COMPort, 115200, send_buf, recv_buf);
                    }
                }
                catch (Exception ex)
                {
                    string tmp = "카드승인취소 데이터 전송시 오류가 발생하였습니다. IPro => NICE : " + ex.ToString();

                    // In M mode errors go back to the requesting machine as status 200 instead of
                    // a message box. After an exception lngRtn keeps its initial -6, which matches
                    // no case below, so the failure branch then reports an empty text.
                    if (strCoCd == "M") mfnUpdateRemote(-99, tmp);
                    else iProMessageBox.Show(tmp, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                }

                if (lngRtn == 1)
                {
                    sReturn = Encoding.Default.GetString(recv_buf);
                    string[] strGubun = sReturn.Split((char)0x1C);
                    // Field 1 is the result code. Anything but A is a refusal: fields 2 and 3 are
                    // joined with a slash as the message and the method returns empty.
                    if (strGubun[1] != "A")
                    {
                        sReturn = "";
                        string tmp = strGubun[2] + "/" + strGubun[3];
                        if (strCoCd == "M") mfnUpdateRemote(-99, tmp);
                        else iProMessageBox.Show(tmp, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    }
                    else
                    {
                        // An approved reply in M mode is posted with status 100; mfnUpdateRemote
                        // then calls Clear, so the shared state is reset before the caller
                        // receives the reply.
                        if (strCoCd == "M") mfnUpdateRemote(1, sReturn);
                    }
                    return sReturn;
                }
                else
                {
                    string sT = "";

                    // Maps the DLL's error codes to text; codes outside -4..0 leave the text
                    // empty.
                    switch (lngRtn)
                    {
                        case -4:
                            sT = "Response Fail (After Cat Request), Time out";
                            break;
                        case -3:
                            sT = "Port Open Error";
                            break;
                        case -2:
                            sT = "Already Port Open";
                            break;
                        case -1:
                            sT = "Request Fail (Cat Connect Fail)";
                            break;
                        case 0:
                            sT = "LRC Fail or CAT Cancel";
                            break;
                    }

                    if (strCoCd == "M") mfnUpdateRemote(-99, sT);
                    else iProMessageBox.Show(sT, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);

                    return "";
                }
            }
            return "";
        }
        /// <summary>주문번호에 따른 현금영수증승인취소 데이터생성</summary>
        public static string AuthCancelCashBillRequest(string astrSendData = "")
        {
            // Same flow as AuthCancelRequest for a cash-receipt cancel (request D4, remote service
            // CB). In M mode, however, the message received from the remote side is sent to the
            // terminal unchanged and not rebuilt.
            string sReturn;
            byte[] recv_buf = new byte[1024];
            long lngRtn = -6;

            string strCoCd = "";

            if (mbolRemote == true)
            {
                if (string.IsNullOrEmpty(astrSendData)) strCoCd = "R";
                else strCoCd = "M";
            }

            string sendData = "";

            if (strCoCd == "M") sendData = astrSendData;
            else sendData = mfnMakeString("D4");

            byte[] send_buf = Encoding.GetEncoding(51949).GetBytes(sendData);

            if (send_buf != null)
            {
                try
                {
                    if (strCoCd == "R")
                    {
                        DateTime dtNow = DateTime.Now;
                        DateTime dtAfter = dtNow.AddSeconds(30);

                        // Remote rows for cash-receipt cancels carry service type CB, card cancels
                        // CC.
                        mfnRemoteDataSave(sendData, "CB");

                        mstrTemp = "";

                        while (dtNow <= dtAfter)
                        {
                            System.Threading.Thread.Sleep(1000);

                            CheckRemoteStatus();

                            if (!string.IsNullOrEmpty(mstrTemp))
                            {
                                break;
                            }
                            else
                            {
                                dtNow = DateTime.Now;
                            }
                        }

                        return mstrTemp;
                    }
                    else
                    {
                        lngRtn = ReqToCat(VariableMgr.NICEDeviceInfo.COMPort, 115200, send_buf, recv_buf);
                    }
                }
                catch (Exception ex)
                {
                    string tmp ="현영승인취소 데이터 전송시 오류가 발생하였습니다. IPro => NICE : " + ex.ToString();

                    if (strCoCd == "M") mfnUpdateRemote(-99, tmp);
                    else iProMessageBox.Show(tmp, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                }

                if (lngRtn == 1)
                {
                    sReturn = Encoding.Default.GetString(recv_buf);
                    string[] strGubun = sReturn.Split((char)0x1C);
                    if (strGubun[1] != "A")
                    {
                        sReturn = "";
                        string tmp = strGubun[2] + "/" + strGubun[3];
                        if (strCoCd == "M") mfnUpdateRemote(-99, tmp);
                        else iProMessageBox.Show(tmp, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    }
                    else
                    {
                        if (strCoCd == "M") mfnUpdateRemote(1, sReturn);
                    }
                    return sReturn;
                }
                else
                {
                    string sT = "";

                    switch (lngRtn)
                    {
                        case -4:
                            sT = "Response Fail (After Cat Request), Time out";
                            break;
                        case -3:
                            sT = "Port Open Error";
                            break;
                        case -2:
                            sT = "Already Port Open";
                            break;
                        case -1:
                            sT = "Request Fail (Cat Connect Fail)";
                            break;
                        case 0:
                            sT = "LRC Fail or CAT Cancel";
                            break;
                    }

                    if (strCoCd == "M") mfnUpdateRemote(-99, sT);
                    else iProMessageBox.Show(sT, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);

                    return "";
                }
            }
            return "";
        }
        /// <summary>승인취소 요청용 String</summary>
        private static string mfnMakeString(string astrGubun)
        {
            // Builds the request for a reprint (DB), a card cancel (D2) or a cash-receipt cancel
            // (any other code, D4 in this class). It first overwrites the shared state with the
            // stored record for _CreditID; with no row, the current state is used as it stands.
            string ret = "";
            char cPoint = (char)0x1C;
            List<MySqlParameter> prmList = new List<MySqlParameter>();
            prmList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));
            // Loads the stored approval for _CreditID through action NiceCancelRequest.
            DataTable dataTable = _dbReceipt.ExecuteData("NICEUse", "NiceCancelRequest", prmList);
            if (dataTable.Rows.Count > 0)
            {
                _Msg = dataTable.Rows[0]["ReturnMsg"].ToString();
                _Amount = dataTable.Rows[0]["TotalAmount"].ToString();
                _AuthNumber = dataTable.Rows[0]["ConfirmNum"].ToString();
                _CardNumber = dataTable.Rows[0]["CardNumber"].ToString();
                _CashBillType = dataTable.Rows[0]["CashBillType"].ToString();
                _HalBu = dataTable.Rows[0]["HalbuMonth"].ToString();
                _Swip = dataTable.Rows[0]["CardInputType"].ToString();
                _OriTradeDate = dataTable.Rows[0]["OriTradeDate"].ToString();
                _Vat = dataTable.Rows[0]["TAX"].ToString();
                _TaxFreeAmount = dataTable.Rows[0]["TaxFreeAmount"].ToString();
                _TaxFlag = dataTable.Rows[0]["NoTaxFlag"].ToString() == "Y" ? true : false;
                // For a reprint the kind comes from the stored work type, D1 meaning card and
                // anything else cash bill; D2 always means card and any other code cash bill.
                if (astrGubun.Equals("DB"))
                {
                    if (dataTable.Rows[0]["WorkGubun"].ToString() == "D1") _RequestGB = EnumClass.RequestGB.CreditCard;
                    else _RequestGB = EnumClass.RequestGB.CashBill;
                }
                else if (astrGubun.Equals("D2")) _RequestGB = EnumClass.RequestGB.CreditCard;
                else _RequestGB = EnumClass.RequestGB.CashBill;
            }

            // Without an amount or approval number nothing is built, and the callers go on to send
            // an empty buffer.
            if (_Amount != "0" && _AuthNumber != "")
            {
                // intLz is the part other than the tax-free amount: a total of 11,000 with 1,000
                // tax-free gives 10,000; the total field later adds the tax-free amount back,
                // giving 11,000 again.
                int intLz = Convert.ToInt32(_Amount) - Convert.ToInt32(_TaxFreeAmount);

                // Every message starts with the request code followed by the separator.
                ret = astrGubun; //구분
                ret += cPoint.ToString();

                if (astrGubun.Equals("DB"))
                {
                    // The reprint copies fields from the original reply, for a card 16, 15, 12, 11
                    // and 10 and for a cash bill 12, 11 and 8, so a card reply needs at least
                    // seventeen fields.
                    string[] strGubun = _Msg.Split((char)0x1C);
                    // Fixed Korean titles for a sales slip and for an IC credit or a cash
                    // approval.
                    ret += "매출표" + cPoint.ToString();
                    if (_RequestGB == EnumClass.RequestGB.CreditCard)
                    {
                        ret += "IC신용승인" + cPoint.ToString();
                        ret += strGubun[16].ToString() + cPoint.ToString();
                        ret += strGubun[15].ToString() + cPoint.ToString();
                        ret += strGubun[12].ToString() + cPoint.ToString();
                        ret += _HalBu.ToString() + cPoint.ToString();
                    }
                    else
                    {
                        ret += "현금승인" + cPoint.ToString();
                        ret += strGubun[12].ToString() + cPoint.ToString();
                        ret += strGubun[11].ToString() + cPoint.ToString();
                        ret += cPoint.ToString();
                        ret += "00" + cPoint.ToString();
                    }
                    ret += _CardNumber.ToString() + cPoint.ToString();
                    // Drops the first two characters of the stored original date and keeps twelve,
                    // so the value needs at least fourteen characters.
                    ret += _OriTradeDate.Substring(2, 12) + cPoint.ToString();
                    ret += cPoint.ToString();
                    ret += _AuthNumber + cPoint.ToString();
                    if (_RequestGB == EnumClass.RequestGB.CreditCard)
                    {
                        ret += strGubun[11].ToString() + cPoint.ToString();
                        ret += strGubun[10].ToString() + cPoint.ToString();
                    }
                    else
                    {
                        string strGbn = "";
                        // Cash-bill type 1 prints as consumer, 2 as business and any other value
                        // as self-issued.
                        if (_CashBillType == "1") strGbn = "소비자";
                        else if (_CashBillType == "2") strGbn = "사업자";
                        else strGbn = "자진발급";
                        ret += strGbn + cPoint.ToString();
                        ret += strGubun[8].ToString() + cPoint.ToString();
                    }

                    ret += (intLz + Convert.ToInt32(_TaxFreeAmount)) + cPoint.ToString();
                    ret += "현금영수증문의 126-1-1 http://hometax.go.kr" + cPoint.ToString();
                }
                else if (astrGubun.Equals("D2"))
                {
                    // Card-cancel layout: Y, an empty field, installment months, tax-free amount,
                    // and the taxable amount only when the stored VAT is positive. Then come the
                    // total, the approval number, six characters of the original date and DJ plus
                    // field 16 of the original reply, followed by empty merchant, POS and receipt
                    // fields.
                    ret += "Y" + cPoint.ToString();
                    ret += cPoint.ToString();

                    // _HalBu is a string, so the {0:00} format does not pad it; it is sent exactly
                    // as stored.
                    ret += string.Format("{0:00}", _HalBu) + cPoint.ToString();
                    ret += _TaxFreeAmount + cPoint.ToString(); //면세금액
                    ret += System.Convert.ToInt32(_Vat) > 0 ? (intLz).ToString() : ""; //세금 10%
                    ret += cPoint.ToString();
                    ret += (intLz + Convert.ToInt32(_TaxFreeAmount)).ToString() + cPoint.ToString();    //합계
                    ret += _AuthNumber.Trim() + cPoint.ToString();  //승인번호
                    ret += _OriTradeDate.Substring(2, 6) + cPoint.ToString();   //원승인 날짜
                    ret += "DJ" + _Msg.Split((char)0x1C)[16].ToString() + cPoint.ToString();   //원승인 번호
                    ret += cPoint.ToString();   //가맹점번호
                    ret += cPoint.ToString();   //POS번호
                    ret += cPoint.ToString();   //영수증번호
                    ret += "기타" + cPoint.ToString();
                    ret += "02"; //0:매입사  1:발급사 2:KIS정보통신 등
                    ret += cPoint.ToString();
                }
                else
                {
                    // Cash-receipt-cancel layout: the cash-bill type with a leading 0 (type 1
                    // gives 01), a fixed @ identifier, and the card number and amounts. Then come
                    // a fixed 1, the original date, the approval number and DJ plus field 12 of
                    // the original reply.
                    ret += "0" + _CashBillType + cPoint.ToString(); //소득구분
                    ret += "@" + cPoint.ToString(); //식별번호

                    // The card number is sent unless the card was swiped (S) and its number is not
                    // 13 characters long; in that case the field stays empty.
                    if (_Swip != "S" || _CardNumber.Length == 13) ret += _CardNumber; //카드번호

                    ret += cPoint.ToString();

                    ret += _TaxFreeAmount + cPoint.ToString(); //면세금액
                    ret += System.Convert.ToInt32(_Vat) > 0 ? (intLz).ToString() : ""; //세금 10%
                    ret += cPoint.ToString();
                    ret += (intLz + Convert.ToInt32(_TaxFreeAmount)).ToString() + cPoint.ToString(); //합계
                    ret += "1" + cPoint.ToString(); //서명미사용 0:미사용 1:사용
                    // Needs at least eight characters in the stored original date.
                    ret += _OriTradeDate.Substring(2, 6) + cPoint.ToString(); //원거래 일자
                    ret += _AuthNumber + cPoint.ToString(); //원승인 번호
                    ret += "DJ" + _Msg.Split((char)0x1C)[12].ToString() + cPoint.ToString(); //원승인 번호
                    ret += cPoint.ToString(); //가맹점번호
                    ret += cPoint.ToString(); //POS번호
                    ret += "기타" + cPoint.ToString();
                }
            }

            return ret;
        }
        /// <summary>
        /// 영수증 재출력
        /// </summary>
        /// <param name="astrGubun"></param>
        /// <param name="astrWorkGubun"></param>
        public static void BillPrint(string astrGubun, string astrWorkGubun)
        {
            // Sends a reprint (DB) request built from the stored record of _CreditID to the
            // terminal; only an exception from the call is reported, in a plain message box.
            byte[] recv_buf = new byte[1024];
            long lngRtn = -6;
            byte[] send_buf = Encoding.GetEncoding(51949).GetBytes(mfnMakeString("DB"));

            if (send_buf != null)
            {
                try
                {
                    lngRtn = ReqToCat(VariableMgr.NICEDeviceInfo.COMPort, 115200, send_buf, recv_buf);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("영수증 재출력중 오류가 발생하였습니다. IPro => NICE : " + ex.ToString());
                }
            }
        }
        /// <summary>문자열을 Byte에 담긴 문자를 원하는 만큼 잘라서 리턴</summary>
        private static string mfnStringTransfer(string inputString, int startIndex, int stringLength)
        {
            // Cuts by byte count, not characters: where Encoding.Default is a double-byte code
            // page, a stringLength of 4 over three Korean characters (6 bytes) keeps two, while
            // two characters (4 bytes) are decoded whole.
            string sReturn = "";

            Encoding oEncoding = Encoding.Default;
            byte[] sourceByte = oEncoding.GetBytes(inputString);


            if (sourceByte.Length > stringLength)
            {
                sReturn = oEncoding.GetString(sourceByte, startIndex, stringLength);
            }
            else
            {
                sReturn = oEncoding.GetString(sourceByte, startIndex, sourceByte.Length);
            }

            return sReturn;
        }
        /// <summary>
        /// 해당 pc에 등록된 사인패드정보 초기화
        /// </summary>
        public static bool InitNICESignPadInfo()
        {
            // Loads the terminal settings registered for this PC's MAC address into
            // VariableMgr.NICEDeviceInfo and returns true when a row exists; otherwise it resets
            // the port to 0 and both IDs to empty and returns false. Every ReqToCat call in this
            // class uses the COM port set here.
            bool bolRtn = true;

            List<MySqlParameter> prmList = new List<MySqlParameter>();
            prmList.Add(new MySqlParameter("@MacAddress", Util.Common.getMacAddress()));
            DataSet dataSet = _dbReceipt.ExecuteDataSet("NICEUse", "N", prmList);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                // Direct cast: the COMPort column must come back as a boxed Int32, or the cast
                // throws.
                VariableMgr.NICEDeviceInfo.COMPort = (int)dataSet.Tables[0].Rows[0]["COMPort"] ;
                VariableMgr.NICEDeviceInfo.CATID = dataSet.Tables[0].Rows[0]["CATID"].ToString();
                VariableMgr.NICEDeviceInfo.PGCATID = dataSet.Tables[0].Rows[0]["PGCATID"].ToString();
                bolRtn = true;
            }
            else
            {
                VariableMgr.NICEDeviceInfo.COMPort = 0;
                VariableMgr.NICEDeviceInfo.CATID = "";
                VariableMgr.NICEDeviceInfo.PGCATID = "";
                bolRtn = false;
            }
            return bolRtn;
        }

        /// <summary>
        /// 모두지움
        /// </summary>
        public static void Clear()
        {
            // Resets the transaction fields to their defaults. Remote settings, _SignCreditID,
            // _CardGubun and _ConfirmDate stay unchanged, and _CashBillType becomes "0" rather
            // than empty.
            _Msg = "";
            _Amount = "0";
            _AuthNumber = "";
            _CardNumber = "";
            _CashBillType = "0";
            _HalBu = "00";
            _RequestGB = EnumClass.RequestGB.None;
            _Swip = "";
            _TaxFlag = true;

            _CreditID = "";
            _ReceiptID = "";
            _TradeDate = "";
            _ReceiptNote = "";

            _OriTradeDate = "";

            _TaxFreeAmount = "0";
            _Vat = "0";
        }

        /// <summary>
        /// 원격 승인 요청 데이터 저장
        /// </summary>
        private static void mfnRemoteDataSave(string strSend, string strGubun)
        {
            // Reset first so that a failed insert leaves -1 rather than the previous request's
            // key. The insert below writes one row per group of valid CreditReceipt2 records for
            // _CreditID, with the summed TotalAmount, Result 0 as pending, Type 3 and the message
            // as Data.
            mintRemoteKey = -1;

            //----------------> 카드결제내역서 데이터베이스 저장
            var strSql = @"INSERT INTO CreditReceiptRemote (MacNo, ID, ReceiptDate, TreatDate, ReceiptPrice, Data, Result, Type, CreditReceiptID, ServiceGubun) 
                                SELECT @MacNo, ID, ReceiptDate, '', SUM(TotalAmount) as TotalAmount , @Data, 0, 3, @CreditReceiptID, @ServiceGubun FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID AND Valid = 'Y'
                                GROUP BY ID, ReceiptDate, CreditReceiptID, WorkGubun;

                                SELECT LAST_INSERT_ID();";

            List<MySqlParameter> prmList = new List<MySqlParameter>();
            prmList.Add(new MySqlParameter("@MacNo", mstrRemoteMac));
            prmList.Add(new MySqlParameter("@Data", strSend));
            prmList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));
            prmList.Add(new MySqlParameter("@ServiceGubun", strGubun));

            DataTable dataTable = Sql.ExecuteData(strSql, prmList);

            // With no row back there is no key: a message is shown and mintRemoteKey stays -1.
            if (dataTable.Rows.Count > 0)
            {
                mintRemoteKey = Convert.ToInt32(dataTable.Rows[0][0].ToString());
            }
            else
            {
                iProMessageBox.Show("원격 승인 요청 데이터 생성 중 오류발생", "NICE단말기원격승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);

                mstrTemp = "";
            }
        }

        /// <summary>
        /// 원격 프로그램에게 결과값 반환
        /// </summary>
        private static void mfnUpdateRemote(int artn, string astrTemp)
        {
            // Reports a result to the remote row: an artn of zero or less is written as status
            // 200, a positive one as 100, with astrTemp as the new Data. The row is matched by
            // both mintRemoteKey and _CreditID, so both must still hold this request's values.
            string strTemp = "";
            int intStatus = 0;

            //승인 요청 실패
            if (artn <= 0)
            {
                strTemp = astrTemp;
                intStatus = 200;
            }
            else
            {
                strTemp = astrTemp;
                intStatus = 100;
            }

            string strSql = @"UPDATE CreditReceiptRemote SET Result = @Result, Data = @Data WHERE Seq = @Seq AND CreditReceiptID = @CreditReceiptID;";

            List<MySqlParameter> prmList = new List<MySqlParameter>();
            prmList.Add(new MySqlParameter("@Result", intStatus));
            prmList.Add(new MySqlParameter("@Data", strTemp));
            prmList.Add(new MySqlParameter("@Seq", mintRemoteKey));
            prmList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));

            int intRowCount = Sql.ExecuteNonQuery(strSql, prmList);

            // Resets the shared transaction state after every report, so no field read afterwards
            // still holds this transaction.
            Clear();
        }

        private static void mfnDeleteRemote()
        {

        }

        /// <summary>
        /// 원격 승인 상태 체크
        /// </summary>
        private static void CheckRemoteStatus()
        {
            // Reads the remote row by Seq. Status 100 copies Data into mstrTemp, which ends the
            // caller's polling; 200 shows the status code and leaves mstrTemp empty; 0 or any
            // other value changes nothing. The row must exist, since Rows[0] is read directly.
            List<MySqlParameter> prmList = new List<MySqlParameter>();
            prmList.Add(new MySqlParameter("@Seq", mintRemoteKey));

            DataTable dataTable = Sql.ExecuteData("SELECT Result, Data FROM CreditReceiptRemote WHERE Seq = @Seq", prmList);

            if (dataTable.Rows[0][0].ToString() == "100")
            {
                mstrTemp = dataTable.Rows[0][1].ToString();
            }
            else if (dataTable.Rows[0][0].ToString() == "200")
            {
                iProMessageBox.Show("Err : " + dataTable.Rows[0][0].ToString(), "NICE단말기원격승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mstrTemp = "";
            }
        }
    }
}
