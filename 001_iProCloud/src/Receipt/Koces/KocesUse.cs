/*
 * Runs card and cash-receipt payments, their cancellations and receipt printing through the
 * AuthComm and KocesICLib calls, and stores results through MySQL queries. All transaction data
 * lives in static fields. Callers fill those fields, or a cancel method loads them from the stored
 * transaction by _CreditID. Save then writes a row from them, BillPrint or BillPrint2 formats a
 * slip from the same fields, and Clear resets them for the next transaction. Device settings are
 * loaded into VariableMgr.KocesDeviceInfo by InitKocesInfo or InitKocesSignPadInfo, and must be in
 * place before InitKoces runs or any port is opened. Cancels can also be relayed through the
 * CreditReceiptRemote table: one PC writes a request row and polls it, while the PC attached to
 * the terminal processes the request and writes back a result code and the response.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using iProCloud;
using iProCloud.Util;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.Receipt.Nice;

namespace iProCloud.Receipt.Koces
{
    /// <summary>
    /// Every member is static, so a process holds exactly one transaction state; all callers read
    /// and overwrite the same fields, and values left by one transaction stay until Clear or the
    /// next load replaces them.
    /// </summary>
    class KocesUse
    {
        /// <summary>
        /// Card number or cash-receipt identifier as entered or as stored. The slip builders mask
        /// it unless it already contains "*" or is two characters long, and BillPrint2 expects an
        /// "=" separator in it.
        /// </summary>
        private static string _CardNumber = string.Empty;
        /// <summary>
        /// Installment months kept as text. Save stores "00" for the Korean lump-sum word.
        /// mfnMakePrintStringNew treats that word, "00" and "0" as lump sum, while
        /// mfnMakePrintString only recognises the word.
        /// </summary>
        private static string _HalBu = "00";
        private static string _AuthNumber = string.Empty;
        /// <summary>
        /// Card input type code. The print builders compare it with "S" or "I", and mfnMakeString
        /// checks "K" and "S" when choosing the cash identifier.
        /// </summary>
        private static string _Swip = string.Empty;
        /// <summary>
        /// Original transaction date for cancels. mfnMakeString and mfnMakePrintStringNew read its
        /// first 8 characters, while BillPrint2 needs 14 (date and time).
        /// </summary>
        private static string _OriTradeDate = string.Empty;
        private static string _CashBillType = string.Empty;
        /// <summary>
        /// Total amount as text, possibly with thousands separators. Most parsing code strips
        /// commas and spaces before Convert.ToInt32, and mfnMakeString compares it with "0" as
        /// text.
        /// </summary>
        private static string _Amount = "0";
        /// <summary>
        /// When true, Save, mfnMakePrintString and BillPrint2 derive VAT as one eleventh of the
        /// total. mfnMakePrintString2 and mfnMakePrintStringNew read _Vat instead.
        /// </summary>
        private static bool _TaxFlag = true;
        /// <summary>
        /// VAT amount as text, loaded from the stored TAX column by the cancel loaders and parsed
        /// after removing commas.
        /// </summary>
        private static string _Vat = "0";
        private static string _TaxFreeAmount = "0";
        /// <summary>
        /// Raw response text from the terminal or the stored transaction. Dates, approval numbers,
        /// card names and terminal IDs are cut from it by byte offset with mfnStringTransfer, and
        /// the offsets differ by response layout.
        /// </summary>
        private static string _Msg = string.Empty;
        /// <summary>
        /// Key of the stored transaction; it is used to load the original for cancels and to link
        /// remote request rows to CreditReceipt2.
        /// </summary>
        private static string _CreditID = string.Empty;
        private static string _ReceiptID = string.Empty;
        private static string _TradeDate = string.Empty;
        private static string _ReceiptNote = string.Empty;
        /// <summary>
        /// Only BillPrint2 writes this field in the shown code, setting it to empty before card
        /// slips.
        /// </summary>
        private static string _SignCreditID = string.Empty;
        /// <summary>
        /// Used only when _Msg begins with "iPRO"; that layout takes card type and confirm date
        /// from these fields instead of the response text.
        /// </summary>
        private static string _CardGubun = string.Empty;
        private static string _ConfirmDate = string.Empty;

        /// <summary>
        /// Receives the response in remote polling; a non-empty value ends the wait loop in the
        /// cancel methods and becomes their return value.
        /// </summary>
        private static String mstrTemp = string.Empty;
        //원격승인 여부
        private static Boolean mbolRemote = false;
        /// <summary>
        /// Seq of the CreditReceiptRemote row being worked on, -1 for none. The requesting side
        /// sets it in mfnRemoteDataSave; the processing side must set it through RemoteKey, since
        /// the "M" path only updates the row.
        /// </summary>
        private static int mintRemoteKey = -1;
        /// <summary>
        /// Written to the MacNo column of new remote request rows.
        /// </summary>
        private static string mstrRemoteMac = "";

        private static string mstrTreatDate = "";

        /// <summary>
        /// Chooses the credit-card or cash-receipt branch in every slip builder. The cancel loaders
        /// set it, and Clear sets it to None, which makes mfnMakePrintString and
        /// mfnMakePrintString2 return null.
        /// </summary>
        private static EnumClass.RequestGB _RequestGB;
        public static EnumClass.RequestGB RequestGB
        {
            get { return _RequestGB; }
            set { _RequestGB = value; }
        }
        public static string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }
        public static string HalBu
        {
            get { return _HalBu; }
            set { _HalBu = value; }
        }
        public static string AuthNumber
        {
            get { return _AuthNumber; }
            set { _AuthNumber = value; }
        }
        public static string Swip
        {
            get { return _Swip; }
            set { _Swip = value; }
        }
        public static string OriTradeDate
        {
            get { return _OriTradeDate; }
            set { _OriTradeDate = value; }
        }
        public static string CashBillType
        {
            get { return _CashBillType; }
            set { _CashBillType = value; }
        }
        public static string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        public static Boolean TaxFlag
        {
            get { return _TaxFlag; }
            set { _TaxFlag = value; }
        }
        public static string Vat
        {
            get { return _Vat; }
            set { _Vat = value; }
        }
        public static string TaxFreeAmount
        {
            get { return _TaxFreeAmount; }
            set { _TaxFreeAmount = value; }
        }
        public static string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }
        public static string CreditID
        {
            get { return _CreditID; }
            set { _CreditID = value; }
        }
        public static string ReceiptID
        {
            get { return _ReceiptID; }
            set { _ReceiptID = value; }
        }
        public static string TradeDate
        {
            get { return _TradeDate; }
            set { _TradeDate = value; }
        }
        public static string ReceiptNote
        {
            get { return _ReceiptNote; }
            set { _ReceiptNote = value; }
        }
        public static string SignCreditID
        {
            get { return _SignCreditID; }
            set { _SignCreditID = value; }
        }
        public static string CardGubun
        {
            get { return _CardGubun; }
            set { _CardGubun = value; }
        }
        public static string ConfirmDate
        {
            get { return _ConfirmDate; }
            set { _ConfirmDate = value; }
        }
        /// <summary>
        /// Runs the named queries ("K", "S", "C", "ICRequest", "CashBillICRequest",
        /// "NewCancelRequest") of the "KocesUse" group.
        /// </summary>
        private static iProCloud.DBService.dbReceipt _dbReceipt = new DBService.dbReceipt();
        /// <summary>
        /// Holds the patient reference read from Main.SelectPatientInfo when the type is
        /// initialised. Later changes to that property reach this class only through the setter.
        /// Its Ssn needs at least six characters wherever a cash receipt has no identifier.
        /// </summary>
        private static PatientInfo _selectPatient = Main.SelectPatientInfo;
        public static PatientInfo selectPatientInfo
        {
            get
            {
                return _selectPatient;
            }
            set
            {
                _selectPatient = value;
            }
        }

        /// <summary>
        /// Write-only switch read by the two new-style cancel methods and by mfnTradeDate; when
        /// set, failures are written to the remote row instead of being shown.
        /// </summary>
        public static Boolean Remote
        {
            set
            {
                mbolRemote = value;
            }
        }
        /// <summary>
        /// On the terminal PC this must identify the request row before an "M" cancel runs, because
        /// mfnUpdateRemote writes to whatever Seq it holds.
        /// </summary>
        public static int RemoteKey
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

        //콕스 설정 정보 가져오기
        public static Boolean InitKocesInfo()
        {
            // Copies the first row of the "K" settings query into VariableMgr.KocesDeviceInfo and
            // returns false only when that query returns no rows; in that case the previous
            // settings are left untouched.
            Boolean valid = true;
            DataSet ds = _dbReceipt.ExecuteDataSet("KocesUse", "K");

            if (ds.Tables[0].Rows.Count > 0)
            {
                int _intDmmy = 0;
                // When DummyYN is "Y" the stored COMPort is lowered by one. BillPrint's font path
                // and the cancel methods add one back before opening the port, while the legacy
                // print path and BillPrint2 use the stored value, so COMPort 3 with DummyYN "Y" is
                // kept as 2.
                _intDmmy = ds.Tables[0].Rows[0]["DummyYN"].ToString() == "Y" ? 1 : 0;

                VariableMgr.KocesDeviceInfo.ServerIP = ds.Tables[0].Rows[0]["ServerIP"].ToString();
                // The direct (int) unboxing casts need the Port, COMPort and SignCOMPort columns
                // to arrive as 32-bit integers; a value of another type, or DBNull, throws
                // InvalidCastException.
                VariableMgr.KocesDeviceInfo.Port = (int)ds.Tables[0].Rows[0]["Port"];
                VariableMgr.KocesDeviceInfo.COMPort = (int)ds.Tables[0].Rows[0]["COMPort"] - _intDmmy;
                VariableMgr.KocesDeviceInfo.SignPad = ds.Tables[0].Rows[0]["SignPad"].ToString();
                VariableMgr.KocesDeviceInfo.SignCOMPort = (int)ds.Tables[0].Rows[0]["SignCOMPort"];
                VariableMgr.KocesDeviceInfo.DeviceNo = ds.Tables[0].Rows[0]["DeviceNo"].ToString();
                VariableMgr.KocesDeviceInfo.SignPadUseYN = ds.Tables[0].Rows[0]["SignPadUseYN"].ToString();
                VariableMgr.KocesDeviceInfo.DummyYN = ds.Tables[0].Rows[0]["DummyYN"].ToString();
            }
            else
                valid = false;

            return valid;
        }

        public static Boolean InitKocesSignPadInfo()
        {
            // Loads device settings for this PC. The "S" query receives the MAC address; a second
            // result table with rows holds per-PC settings and wins over the shared first table.
            // When neither table has a row, every setting is blanked and false is returned.
            Boolean valid = true;
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@MacAddress", Util.Common.getMacAddress()));

            //콕스 설정 정보 테이블 조회
            DataSet ds = _dbReceipt.ExecuteDataSet("KocesUse", "S", pList);

            //등록PC별 설정 정보 조회
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                int _intDmmy = 0;
                _intDmmy = ds.Tables[1].Rows[0]["DummyYN"].ToString() == "Y" ? 1 : 0;

                // Per-PC rows carry no server address or device number, so both are cleared and
                // the port is fixed at 10015 instead of being read.
                VariableMgr.KocesDeviceInfo.ServerIP = "";
                VariableMgr.KocesDeviceInfo.Port = 10015;
                VariableMgr.KocesDeviceInfo.COMPort = (int)ds.Tables[1].Rows[0]["COMPort"] - _intDmmy;
                VariableMgr.KocesDeviceInfo.SignPad = ds.Tables[1].Rows[0]["SignPad"].ToString();
                VariableMgr.KocesDeviceInfo.SignCOMPort = (int)ds.Tables[1].Rows[0]["SignCOMPort"];
                VariableMgr.KocesDeviceInfo.DeviceNo = "";
                VariableMgr.KocesDeviceInfo.SignPadUseYN = ds.Tables[1].Rows[0]["SignPadUseYN"].ToString();
                VariableMgr.KocesDeviceInfo.DummyYN = ds.Tables[1].Rows[0]["DummyYN"].ToString();
            }
            //콕스 설정 정보 테이블 조회 (등록PC별 설정 정보가 없을 경우)
            else if (ds.Tables[0].Rows.Count > 0)
            {
                // Fallback used when the per-PC table is absent or empty; it mirrors
                // InitKocesInfo, including the DummyYN port adjustment.
                int _intDmmy = 0;
                _intDmmy = ds.Tables[0].Rows[0]["DummyYN"].ToString() == "Y" ? 1 : 0;

                VariableMgr.KocesDeviceInfo.ServerIP = ds.Tables[0].Rows[0]["ServerIP"].ToString();
                VariableMgr.KocesDeviceInfo.Port = (int)ds.Tables[0].Rows[0]["Port"];
                VariableMgr.KocesDeviceInfo.COMPort = (int)ds.Tables[0].Rows[0]["COMPort"] - _intDmmy;
                VariableMgr.KocesDeviceInfo.SignPad = ds.Tables[0].Rows[0]["SignPad"].ToString();
                VariableMgr.KocesDeviceInfo.SignCOMPort = (int)ds.Tables[0].Rows[0]["SignCOMPort"];
                VariableMgr.KocesDeviceInfo.DeviceNo = ds.Tables[0].Rows[0]["DeviceNo"].ToString();
                VariableMgr.KocesDeviceInfo.SignPadUseYN = ds.Tables[0].Rows[0]["SignPadUseYN"].ToString();
                VariableMgr.KocesDeviceInfo.DummyYN = ds.Tables[0].Rows[0]["DummyYN"].ToString();
            }
            else
            {
                // After a failed lookup the settings are cleared rather than kept, so a later
                // InitKoces or port open sees port 0 and an empty server.
                VariableMgr.KocesDeviceInfo.ServerIP = "";
                VariableMgr.KocesDeviceInfo.Port = 0;
                VariableMgr.KocesDeviceInfo.COMPort = 0;
                VariableMgr.KocesDeviceInfo.SignPad = "";
                VariableMgr.KocesDeviceInfo.SignCOMPort = 0;
                VariableMgr.KocesDeviceInfo.DeviceNo = "";
                VariableMgr.KocesDeviceInfo.SignPadUseYN = "";
                VariableMgr.KocesDeviceInfo.DummyYN = "";

                valid = false;
            }

            return valid;
        }

        // 서버 IP와 터미널 Code 세팅
        public static void InitKoces()
        {
            // Passes the server address and port from VariableMgr.KocesDeviceInfo to AuthComm, so
            // one of the Init...Info methods must run first. It then sets the literal company
            // code, makes sure the log folder exists and directs AuthComm logging to a file named
            // after the current short date. The return codes are stored but not acted on.
            AuthComm.SetServer(VariableMgr.KocesDeviceInfo.ServerIP, VariableMgr.KocesDeviceInfo.Port);
            Int64 lngReturn = AuthComm.SetCompCode("TES");

            // Runs before SetLogFile2 so the directory named in that call already exists.
            mfnCheckLogFolder();

            // The file name comes from ToShortDateString, so its format follows the current
            // culture.
            lngReturn = AuthComm.SetLogFile2(Application.StartupPath + @"\Koces\Log\", 0, System.DateTime.Now.ToShortDateString() + ".log", 0);
        }

        /// <summary>
        /// Log 폴더 체크
        /// </summary>
        private static void mfnCheckLogFolder()
        {
            // Directory.CreateDirectory also creates the intermediate Koces folder and does
            // nothing when the path already exists.
            if (!Directory.Exists(Application.StartupPath + @"\Koces\Log"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\Koces\Log");
            }
        }

        #region DB 저장 메쏘드
        public static bool Save(String astrGubun, String astrWorkGubun)
        {
            // Builds the parameter list for the "C" command from the static transaction fields and
            // returns true only when the command's first result cell reads "OK". "CC" saves a card
            // row and "CB" a cash-receipt row; any other astrGubun sends an empty parameter list.
            // Database exceptions are logged and reported as false.
            Boolean valid = false;
            List<MySqlParameter> pList = new List<MySqlParameter>();

            // VAT is one eleventh of the total by integer division, so 11000 gives tax 1000 and
            // price 10000, and 10000 gives tax 909 and price 9091. With _TaxFlag false the tax is
            // 0 and the price equals the total.
            Int32 _Tax = 0;
            if (_TaxFlag)
            {
                _Tax = System.Convert.ToInt32(_Amount);
                _Tax = _Tax / 11;
            }

            Int32 _price = System.Convert.ToInt32(_Amount.Trim().Replace(",", "")) - _Tax;

            if (astrGubun.Equals("CC")) // 카드
            {
                // Work code "D8" marks a card cancel: it is tagged "C" and linked to the original
                // through CreditReceiptID. Approvals are tagged "A" and carry the receipt ID, date
                // and note instead.
                pList.Add(new MySqlParameter("@iTag", (astrWorkGubun.Equals("D8") ? "C" : "A")));
                pList.Add(new MySqlParameter("@iID", _selectPatient.ID));
                // Card responses hold trade date and time at bytes 17 and 25, confirm date and
                // time at 89 and 97, approval number at 77 and card name at 137. The cash layout
                // below uses other confirm offsets.
                pList.Add(new MySqlParameter("@iTradeDate", mfnStringTransfer(_Msg, 17, 8)));
                pList.Add(new MySqlParameter("@iTradeTime", mfnStringTransfer(_Msg, 25, 6)));
                pList.Add(new MySqlParameter("@iConfirmDate", mfnStringTransfer(_Msg, 89, 8)));
                pList.Add(new MySqlParameter("@iConfirmTime", mfnStringTransfer(_Msg, 97, 6)));
                pList.Add(new MySqlParameter("@iConfirmNum", mfnStringTransfer(_Msg, 77, 12)));
                pList.Add(new MySqlParameter("@iServiceGubun", astrGubun));
                pList.Add(new MySqlParameter("@iWorkGubun", astrWorkGubun));
                pList.Add(new MySqlParameter("@iCardInputType", _Swip));
                pList.Add(new MySqlParameter("@iCardNumber", _CardNumber));
                pList.Add(new MySqlParameter("@iCardName", mfnStringTransfer(_Msg, 137, 12)));
                // The Korean lump-sum word is stored as "00"; any other installment text is saved
                // unchanged.
                pList.Add(new MySqlParameter("@iHalbuMonth", (_HalBu.Equals("일시불") ? "00" : _HalBu)));
                pList.Add(new MySqlParameter("@iAmount", _price));
                pList.Add(new MySqlParameter("@iTAX", _Tax));
                pList.Add(new MySqlParameter("@iTotalAmount", System.Convert.ToInt32(_Amount.Trim().Replace(",", ""))));
                pList.Add(new MySqlParameter("@iOriRequest", ""));
                pList.Add(new MySqlParameter("@iOriReturn", ""));
                pList.Add(new MySqlParameter("@iDSCUsedYN", "Y"));

                // The signature image outfile.bmp under the startup folder must exist. The read
                // sits outside the try block, so a missing file throws out of Save instead of
                // returning false.
                pList.Add(new MySqlParameter("@iSignData", File.ReadAllBytes(Application.StartupPath + @"\Koces\outfile.bmp")));//전표출력, 사인패드 
                pList.Add(new MySqlParameter("@iReturnMsg", _Msg));
                // NoTaxFlag is stored as the opposite of _TaxFlag: "N" when VAT applies and "Y"
                // when it does not.
                pList.Add(new MySqlParameter("@iNoTaxFlag", (_TaxFlag ? "N" : "Y")));
                pList.Add(new MySqlParameter("@iCreditReceiptID", (astrWorkGubun.Equals("D8") ? _CreditID : "")));
                pList.Add(new MySqlParameter("@iReceiptID", (astrWorkGubun.Equals("D8") ? "" : _ReceiptID)));
                pList.Add(new MySqlParameter("@iReceiptDate", (astrWorkGubun.Equals("D8") ? "" : _TradeDate)));
                pList.Add(new MySqlParameter("@iReceiptNote", (astrWorkGubun.Equals("D8") ? "" : _ReceiptNote)));
            }
            else if (astrGubun.Equals("CB"))    // 현영
            {
                // Cash receipts use "H2" as the cancel code in the same way cards use "D8": "C"
                // with CreditReceiptID for cancels, "A" with receipt fields otherwise.
                pList.Add(new MySqlParameter("@iTag", (astrWorkGubun.Equals("H2") ? "C" : "A")));
                pList.Add(new MySqlParameter("@iID", _selectPatient.ID));
                pList.Add(new MySqlParameter("@iTradeDate", mfnStringTransfer(_Msg, 17, 8)));
                pList.Add(new MySqlParameter("@iTradeTime", mfnStringTransfer(_Msg, 25, 6)));
                // Cash responses put confirm date at byte 65, time at 73 and approval number at
                // 79, unlike the card offsets above.
                pList.Add(new MySqlParameter("@iConfirmDate", mfnStringTransfer(_Msg, 65, 8)));
                pList.Add(new MySqlParameter("@iConfirmTime", mfnStringTransfer(_Msg, 73, 6)));
                pList.Add(new MySqlParameter("@iConfirmNum", mfnStringTransfer(_Msg, 79, 12)));
                pList.Add(new MySqlParameter("@iServiceGubun", astrGubun));
                pList.Add(new MySqlParameter("@iWorkGubun", astrWorkGubun));
                pList.Add(new MySqlParameter("@iCardInputType", _Swip));
                pList.Add(new MySqlParameter("@iCardNumber", _CardNumber));
                pList.Add(new MySqlParameter("@iCardName", ""));
                // Cash rows send the cash bill type in place of an installment month and send no
                // signature image; the DSC and tax-free flags are empty.
                pList.Add(new MySqlParameter("@iCashBillType", _CashBillType));
                pList.Add(new MySqlParameter("@iAmount", _price));
                pList.Add(new MySqlParameter("@iTAX", _Tax));
                pList.Add(new MySqlParameter("@iTotalAmount", System.Convert.ToInt32(_Amount.Trim().Replace(",", ""))));
                pList.Add(new MySqlParameter("@iOriRequest", ""));
                pList.Add(new MySqlParameter("@iOriReturn", ""));
                pList.Add(new MySqlParameter("@iDSCUsedYN", ""));

                pList.Add(new MySqlParameter("@iReturnMsg", _Msg));
                pList.Add(new MySqlParameter("@iNoTaxFlag", ""));
                pList.Add(new MySqlParameter("@iCreditReceiptID", (astrWorkGubun.Equals("H2") ? _CreditID : "")));
                pList.Add(new MySqlParameter("@iReceiptID", (astrWorkGubun.Equals("H2") ? "" : _ReceiptID)));
                pList.Add(new MySqlParameter("@iReceiptDate", (astrWorkGubun.Equals("H2") ? "" : _TradeDate)));
                pList.Add(new MySqlParameter("@iReceiptNote", (astrWorkGubun.Equals("H2") ? "" : _ReceiptNote)));
            }

            DataTable dtRet = null;
            try
            {
                // The command group and name select the stored insert; only the first returned
                // table is used.
                dtRet = _dbReceipt.ExecuteDataSet("KocesUse", "C", pList).Tables[0];
            }
            catch (Exception ex)
            {
                Util.Common.WriteLog("KocesUse.Save() DB 저장중 에러 " + ex.Message);
            }

            // Success means the first cell of the first row equals "OK". Rows[0] is read
            // unconditionally, so the command must return at least one row whenever a table comes
            // back.
            if (dtRet != null && dtRet.Rows[0][0].ToString().Equals("OK"))
            {
                valid = true;
            }

            return valid;
        }
        #endregion

        #region 전표 출력 메쏘드
        /// <summary>
        /// 영수증 출력
        /// </summary>
        /// <param name="astrGubun"></param>
        /// <param name="astrWorkGubun"></param>
        public static void BillPrint(String astrGubun, String astrWorkGubun)
        {
            // Prints the slip for the current static transaction on one of two paths chosen by
            // device settings. The font-command path builds each copy with mfnMakePrintStringNew;
            // the legacy path sends one fixed-width byte message built by mfnMakePrintString or
            // mfnMakePrintString2. astrGubun matters only for the legacy send call, and
            // astrWorkGubun decides the layout and the approval or cancel wording.
            Int64 lngReturn = 0;

            // Device type "D", or the new-print flag "Y" together with print type "P", selects the
            // font-command path.
            if (VariableMgr.KocesDeviceInfo.Gubun.Equals("D") || (VariableMgr.KocesDeviceInfo.PrintNew.Equals("Y") && VariableMgr.KocesDeviceInfo.PrintGubun.Equals("P")))
            {
                // This path opens COMPort+1 at 9600 baud. A nonzero return means the port could
                // not be opened, so nothing is printed, but CloseComN still runs.
                lngReturn = AuthComm.InitializeCom(VariableMgr.KocesDeviceInfo.COMPort + 1, 9600);

                if (lngReturn != 0)
                {
                    iProMessageBox.Show("포트번호 또는 포트속도 오류");
                }
                else
                {
                    String _strGB = "";
                    // Copies are counted from 1. With one copy there is no label; otherwise copy 1
                    // gets the customer label, copy 2 the merchant label, and copies 3 and later
                    // none. PrintCnt 3 gives "(고객용)", "(가맹점용)" and an unlabeled copy, and PrintCnt
                    // 0 prints nothing.
                    for (int xx = 1; xx <= VariableMgr.KocesDeviceInfo.PrintCnt; xx++)
                    {

                        if (VariableMgr.KocesDeviceInfo.PrintCnt == 1 || xx > 2)
                            _strGB = "";
                        else if (xx == 1)
                            _strGB = "(고객용)";
                        else
                            _strGB = "(가맹점용)";

                        mfnMakePrintStringNew(astrWorkGubun, _strGB);
                        // Each copy is cut right after its content has been streamed.
                        AuthComm.CutPrint();
                    }
                }
                AuthComm.CloseComN();
            }
            else
            {
                // Closed before reopening. This path passes COMPort as stored, without the +1 used
                // on the font path.
                AuthComm.CloseCom();

                lngReturn = AuthComm.InitializeCom((long)VariableMgr.KocesDeviceInfo.COMPort);

                // CheckTerm returns 0 when the terminal does not answer, so 0 means failure here,
                // while InitializeCom above treats 0 as success.
                lngReturn = AuthComm.CheckTerm();
                if (lngReturn == 0)
                {
                    System.Windows.Forms.MessageBox.Show("단말기 전원이 꺼져있거나 케이블연결상태를 확인하십시오.");
                }
                else
                {
                    //영수증 출력 메시지 생성
                    Byte[] _bytPrint = null;
                    // Work codes F1, F2, H3 and H4 use the second builder, which reads VAT from
                    // _Vat and the terminal ID from the response. Every other code uses the first
                    // builder, which divides the amount by 11 and takes the device number from
                    // configuration.
                    if (astrWorkGubun.Equals("F1") || astrWorkGubun.Equals("F2") || astrWorkGubun.Equals("H3") || astrWorkGubun.Equals("H4"))//신용카드 승인,취소  현금영수증 승인,취소 
                    {
                        _bytPrint = mfnMakePrintString2(astrWorkGubun);
                    }
                    else
                    {
                        _bytPrint = mfnMakePrintString(astrWorkGubun);
                    }

                    Int64 i = 0;
                    // The send call depends on both the new-print flag and whether this is a card
                    // slip; a return of 1 counts as success, and any other value is shown with the
                    // error message.
                    if (VariableMgr.KocesDeviceInfo.PrintNew.Equals("Y"))
                    {
                        if (astrGubun.Equals("CC")) //신용카드
                            i = AuthComm.SendPrintData(_bytPrint);
                        else
                            i = AuthComm.SendPrintData2(_bytPrint);
                    }
                    else
                    {
                        if (astrGubun.Equals("CC")) //신용카드
                            i = AuthComm.SendFxPrintData(_bytPrint);
                        else
                            i = AuthComm.SendFxPrintData2(_bytPrint);
                    }

                    if (i == 1)
                    {
                        // On success the thread waits 500 ms before CloseCom below.
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("전표출력에 실패 했습니다." + System.Convert.ToString(i));
                    }
                }
                AuthComm.CloseCom();
            }


        }

        /// <summary>
        /// Print 메시지 생성
        /// </summary>
        /// <param name="astrWorkGubun"></param>
        /// <returns></returns>
        private static Byte[] mfnMakePrintString(String astrWorkGubun)
        {
            // Builds the legacy fixed-width print message: 345 bytes for a credit card and 385 for
            // a cash receipt. Each field is written at a fixed byte offset by mfnTransSTOB and
            // padded with spaces. The result is null when _RequestGB is neither type, and VAT is
            // one eleventh of the amount only when _TaxFlag is set.
            Byte[] _bytData = null;

            Int32 _Tax = 0;
            if (_TaxFlag)
            {
                _Tax = System.Convert.ToInt32(_Amount.Trim().Replace(",", ""));
                _Tax = _Tax / 11;
            }

            Int32 _price = System.Convert.ToInt32(_Amount.Trim().Replace(",", "")) - _Tax;

            if (_RequestGB == EnumClass.RequestGB.CreditCard)
            {
                _bytData = new Byte[345];
                // Only "D7" counts as approval; every other code prints the cancel heading.
                if (astrWorkGubun.Equals("D7"))
                {
                    mfnTransSTOB(_bytData, 0, 12, "1010신용승인");
                }
                else
                    mfnTransSTOB(_bytData, 0, 12, "1020신용취소");

                // The installment field is three bytes. Lump sum becomes "0" and two spaces; any
                // other value becomes "1" and two digits, so "3" becomes "103" and "00" becomes
                // "100". Non-numeric text throws.
                if (_HalBu.Equals("일시불"))
                    mfnTransSTOB(_bytData, 12, 3, "0  ");
                else
                    mfnTransSTOB(_bytData, 12, 3, "1" + String.Format("{0:D2}", System.Convert.ToInt32(_HalBu)));

                // Swiped input ("S") is coded "0" and anything else "1"; mfnMakePrintString2 tests
                // for "I" instead.
                if (_Swip.Equals("S"))
                    mfnTransSTOB(_bytData, 15, 1, "0");
                else
                    mfnTransSTOB(_bytData, 15, 1, "1");
                // A two-character value is printed as it is. Other numbers show their first six
                // digits: "1234567812345678" becomes "1234-56**-****-****". A number shorter than
                // six characters, other than two, makes Substring throw.
                if (_CardNumber.Length == 2)
                    mfnTransSTOB(_bytData, 16, 40, _CardNumber);
                else
                    mfnTransSTOB(_bytData, 16, 40, _CardNumber.Substring(0, 4).ToString() + "-" + _CardNumber.Substring(4, 2).ToString() + "**-****-****");

                // Response bytes 17–30 hold date and time; their first 8 bytes are repeated as the
                // separate date field.
                mfnTransSTOB(_bytData, 56, 14, mfnStringTransfer(_Msg, 17, 14));
                mfnTransSTOB(_bytData, 70, 8, mfnStringTransfer(_Msg, 17, 8));

                //금액
                mfnTransSTOB(_bytData, 78, 10, String.Format("{0:D10}", _price));
                // With amount 11000 and _TaxFlag set, the 10-byte price field gets "0000010000"
                // and the 9-byte tax field "000001000".
                mfnTransSTOB(_bytData, 88, 9, String.Format("{0:D9}", _Tax));
                mfnTransSTOB(_bytData, 97, 9, "000000000");
                // Bytes 344 and 345 of the response are copied one byte each; the response must be
                // at least that long for the cut to succeed.
                mfnTransSTOB(_bytData, 106, 1, mfnStringTransfer(_Msg, 344, 1));
                mfnTransSTOB(_bytData, 107, 1, mfnStringTransfer(_Msg, 345, 1));
                mfnTransSTOB(_bytData, 108, 12, mfnStringTransfer(_Msg, 153, 12));
                mfnTransSTOB(_bytData, 120, 8, mfnStringTransfer(_Msg, 169, 8));
                mfnTransSTOB(_bytData, 128, 12, _AuthNumber);
                mfnTransSTOB(_bytData, 140, 4, "0000");
                mfnTransSTOB(_bytData, 144, 40, "                                        ");
                mfnTransSTOB(_bytData, 184, 16, mfnStringTransfer(_Msg, 177, 16));

                // The device number comes from configuration here, while mfnMakePrintString2 cuts
                // it from the response.
                mfnTransSTOB(_bytData, 200, 10, VariableMgr.KocesDeviceInfo.DeviceNo);
                // Clinic values longer than their slot, such as a name over 40 bytes, leave that
                // slot blank, because mfnTransSTOB skips text that does not fit.
                mfnTransSTOB(_bytData, 210, 20, VariableMgr.ClinicInfo.gChiefName);
                mfnTransSTOB(_bytData, 230, 10, VariableMgr.ClinicInfo.gBizNo);
                mfnTransSTOB(_bytData, 240, 40, VariableMgr.ClinicInfo.gClinicName);
                mfnTransSTOB(_bytData, 280, 15, VariableMgr.ClinicInfo.gTelNo);
                mfnTransSTOB(_bytData, 295, 50, VariableMgr.ClinicInfo.gAddress);
            }
            else if (_RequestGB == EnumClass.RequestGB.CashBill)
            {
                _bytData = new Byte[385];
                // "H1" is the cash approval code in this layout; any other code is treated as a
                // cancel.
                if (astrWorkGubun.Equals("H1"))
                {
                    mfnTransSTOB(_bytData, 0, 4, "1050");
                }
                else
                    mfnTransSTOB(_bytData, 0, 4, "1060");

                if (astrWorkGubun.Equals("H1"))
                {
                    mfnTransSTOB(_bytData, 4, 8, "승인");
                }
                else
                    mfnTransSTOB(_bytData, 4, 8, "취소");

                // An empty string fills the field with spaces.
                mfnTransSTOB(_bytData, 12, 3, "");
                if (_Swip.Equals("S"))
                    mfnTransSTOB(_bytData, 15, 1, "0");
                else
                    mfnTransSTOB(_bytData, 15, 1, "1");

                // With no card or phone number, the first six characters of the patient's Ssn are
                // printed without masking in this layout.
                if (_CardNumber.Equals(""))
                    mfnTransSTOB(_bytData, 16, 40, _selectPatient.Ssn.Substring(0, 6));
                else
                    mfnTransSTOB(_bytData, 16, 40, _CardNumber);

                mfnTransSTOB(_bytData, 56, 14, mfnStringTransfer(_Msg, 17, 14));
                mfnTransSTOB(_bytData, 70, 8, "");
                //price
                mfnTransSTOB(_bytData, 78, 10, String.Format("{0:D10}", _price));
                mfnTransSTOB(_bytData, 88, 9, String.Format("{0:D9}", _Tax));
                mfnTransSTOB(_bytData, 97, 9, "000000000");
                mfnTransSTOB(_bytData, 106, 1, "");
                mfnTransSTOB(_bytData, 107, 1, "");
                // Cash bill type "0" prints the income-deduction label here, whereas the newer
                // builders test "1", "2" or "3" for that label.
                if (CashBillType.Equals("0"))
                    mfnTransSTOB(_bytData, 108, 20, "현금(소득공제)");
                else
                    mfnTransSTOB(_bytData, 108, 20, "현금(지출증빙)");
                mfnTransSTOB(_bytData, 128, 12, _AuthNumber);
                mfnTransSTOB(_bytData, 140, 4, "0000");
                // The cash footer text is split across three fixed slots of 25, 25 and 30 bytes;
                // text longer than its slot would leave the slot blank.
                mfnTransSTOB(_bytData, 144, 25, "휴대전화, 카드번호는");
                mfnTransSTOB(_bytData, 169, 25, "http://현금영수증.kr 에");
                mfnTransSTOB(_bytData, 194, 30, "등록! 문의: 126");
                mfnTransSTOB(_bytData, 224, 16, "");

                mfnTransSTOB(_bytData, 240, 10, VariableMgr.KocesDeviceInfo.DeviceNo);
                mfnTransSTOB(_bytData, 250, 20, VariableMgr.ClinicInfo.gChiefName);
                mfnTransSTOB(_bytData, 270, 10, VariableMgr.ClinicInfo.gBizNo);
                mfnTransSTOB(_bytData, 280, 40, VariableMgr.ClinicInfo.gClinicName);
                mfnTransSTOB(_bytData, 320, 15, VariableMgr.ClinicInfo.gTelNo);
                mfnTransSTOB(_bytData, 335, 50, VariableMgr.ClinicInfo.gAddress);
            }

            return _bytData;
        }

        /// <summary>
        /// Same byte layout as mfnMakePrintString, used for work codes F1, F2, H3 and H4. VAT comes
        /// from _Vat whatever _TaxFlag says, card fields are read at the larger offsets of this
        /// response layout, and the terminal ID is cut from response bytes 7–16.
        /// </summary>
        private static Byte[] mfnMakePrintString2(String astrWorkGubun)
        {
            Byte[] _bytData = null;

            Int32 _Tax = 0;

            // "11,000" total and "1,000" VAT give tax 1000 and price 10000; commas and spaces are
            // removed before parsing.
            _Tax = System.Convert.ToInt32(_Vat.Trim().Replace(",", ""));
            Int32 _price = System.Convert.ToInt32(_Amount.Trim().Replace(",", "")) - _Tax;
            if (_RequestGB == EnumClass.RequestGB.CreditCard)
            {
                _bytData = new Byte[345];
                // "F1" is the approval code here; every other code prints the cancel heading.
                if (astrWorkGubun.Equals("F1"))
                {
                    mfnTransSTOB(_bytData, 0, 12, "1010신용승인");
                }
                else
                    mfnTransSTOB(_bytData, 0, 12, "1020신용취소");

                if (_HalBu.Equals("일시불"))
                    mfnTransSTOB(_bytData, 12, 3, "0  ");
                else
                    mfnTransSTOB(_bytData, 12, 3, "1" + String.Format("{0:D2}", System.Convert.ToInt32(_HalBu)));

                // In this layout "I" maps to "0" and every other input type to "1".
                if (_Swip.Equals("I"))
                    mfnTransSTOB(_bytData, 15, 1, "0");
                else
                    mfnTransSTOB(_bytData, 15, 1, "1");
                if (_CardNumber.Length == 2)
                    mfnTransSTOB(_bytData, 16, 40, _CardNumber);
                else
                    mfnTransSTOB(_bytData, 16, 40, _CardNumber.Substring(0, 4).ToString() + "-" + _CardNumber.Substring(4, 2).ToString() + "**-****-****");
                mfnTransSTOB(_bytData, 56, 14, mfnStringTransfer(_Msg, 17, 14));
                mfnTransSTOB(_bytData, 70, 8, mfnStringTransfer(_Msg, 17, 8));

                //금액
                mfnTransSTOB(_bytData, 78, 10, String.Format("{0:D10}", _price));
                mfnTransSTOB(_bytData, 88, 9, String.Format("{0:D9}", _Tax));
                mfnTransSTOB(_bytData, 97, 9, "000000000");
                // This layout keeps the two single-byte flags at response bytes 364–365, the card
                // name at 175, the date at 207 and the trailing 16-byte field at 215.
                mfnTransSTOB(_bytData, 106, 1, mfnStringTransfer(_Msg, 364, 1));
                mfnTransSTOB(_bytData, 107, 1, mfnStringTransfer(_Msg, 365, 1));
                mfnTransSTOB(_bytData, 108, 12, mfnStringTransfer(_Msg, 175, 12));
                mfnTransSTOB(_bytData, 120, 8, mfnStringTransfer(_Msg, 207, 8));
                mfnTransSTOB(_bytData, 128, 12, _AuthNumber);
                mfnTransSTOB(_bytData, 140, 4, "0000");
                mfnTransSTOB(_bytData, 144, 40, "                                        ");
                mfnTransSTOB(_bytData, 184, 16, mfnStringTransfer(_Msg, 215, 16));

                mfnTransSTOB(_bytData, 200, 10, mfnStringTransfer(_Msg, 7, 10));
                mfnTransSTOB(_bytData, 210, 20, VariableMgr.ClinicInfo.gChiefName);
                mfnTransSTOB(_bytData, 230, 10, VariableMgr.ClinicInfo.gBizNo);
                mfnTransSTOB(_bytData, 240, 40, VariableMgr.ClinicInfo.gClinicName);
                mfnTransSTOB(_bytData, 280, 15, VariableMgr.ClinicInfo.gTelNo);
                mfnTransSTOB(_bytData, 295, 50, VariableMgr.ClinicInfo.gAddress);
            }
            else if (_RequestGB == EnumClass.RequestGB.CashBill)
            {
                _bytData = new Byte[385];
                // "H3" is the cash approval code in this layout; everything else prints as a
                // cancel.
                if (astrWorkGubun.Equals("H3"))
                {
                    mfnTransSTOB(_bytData, 0, 4, "1050");
                }
                else
                    mfnTransSTOB(_bytData, 0, 4, "1060");

                if (astrWorkGubun.Equals("H3"))
                {
                    mfnTransSTOB(_bytData, 4, 8, "승인");
                }
                else
                    mfnTransSTOB(_bytData, 4, 8, "취소");

                mfnTransSTOB(_bytData, 12, 3, "");
                if (_Swip.Equals("S"))
                    mfnTransSTOB(_bytData, 15, 1, "0");
                else
                    mfnTransSTOB(_bytData, 15, 1, "1");

                // Masking rules for the identifier. A blank value prints the first six Ssn
                // characters plus seven asterisks, and a two-character value stays unchanged. A
                // value with the four-digit prefix tested below keeps its first six and thirteenth
                // characters. Other values shorter than 13 keep the first three characters and
                // everything from index 7, so "12345678901" becomes "123****8901"; longer values
                // keep only the first six.
                if (_CardNumber.Trim().Equals(""))
                {
                    mfnTransSTOB(_bytData, 16, 40, _selectPatient.Ssn.Substring(0, 6) + "*******");
                }
                else
                {
                    string newCardNumber = _CardNumber.Trim();
                    if (newCardNumber.Length == 2)
                    {
                        //마스킹 번호
                    }
                    else
                    {
                        // This branch needs at least 13 characters, since it reads index 12.
                        if (newCardNumber.Substring(0, 4).Equals("1544"))
                            newCardNumber = newCardNumber.Substring(0, 6) + "******" + newCardNumber.Substring(12, 1) + "*****";
                        else if (newCardNumber.Length < 13)
                            newCardNumber = newCardNumber.Substring(0, 3) + "****" + newCardNumber.Substring(7, (newCardNumber.Length - 7));
                        else
                            newCardNumber = newCardNumber.Substring(0, 6) + "*******";
                    }

                    mfnTransSTOB(_bytData, 16, 40, newCardNumber);
                }
                mfnTransSTOB(_bytData, 56, 14, mfnStringTransfer(_Msg, 17, 14));
                mfnTransSTOB(_bytData, 70, 8, "");
                //금액   
                mfnTransSTOB(_bytData, 78, 10, String.Format("{0:D10}", _price));
                mfnTransSTOB(_bytData, 88, 9, String.Format("{0:D9}", _Tax));
                mfnTransSTOB(_bytData, 97, 9, "000000000");
                mfnTransSTOB(_bytData, 106, 1, "");
                mfnTransSTOB(_bytData, 107, 1, "");
                // Cash bill types "1", "2" and "3" print the income-deduction label; any other
                // value prints the expense-proof label.
                if (CashBillType.Equals("1") || CashBillType.Equals("2") || CashBillType.Equals("3"))
                    mfnTransSTOB(_bytData, 108, 20, "현금(소득공제)");
                else
                    mfnTransSTOB(_bytData, 108, 20, "현금(지출증빙)");
                mfnTransSTOB(_bytData, 128, 12, _AuthNumber);
                mfnTransSTOB(_bytData, 140, 4, "0000");
                mfnTransSTOB(_bytData, 144, 25, "휴대전화, 카드번호는");
                mfnTransSTOB(_bytData, 169, 25, "http://현금영수증.kr 에");
                mfnTransSTOB(_bytData, 194, 30, "등록! 문의: 126");
                mfnTransSTOB(_bytData, 224, 16, "");

                // The terminal ID is taken from response bytes 7–16 rather than from
                // configuration.
                mfnTransSTOB(_bytData, 240, 10, mfnStringTransfer(_Msg, 7, 10));
                mfnTransSTOB(_bytData, 250, 20, VariableMgr.ClinicInfo.gChiefName);
                mfnTransSTOB(_bytData, 270, 10, VariableMgr.ClinicInfo.gBizNo);
                mfnTransSTOB(_bytData, 280, 40, VariableMgr.ClinicInfo.gClinicName);
                mfnTransSTOB(_bytData, 320, 15, VariableMgr.ClinicInfo.gTelNo);
                mfnTransSTOB(_bytData, 335, 50, VariableMgr.ClinicInfo.gAddress);
            }

            return _bytData;
        }

        /// <summary>
        /// Streams one copy of a slip to the printer with AuthComm font and text calls, reading the
        /// static transaction fields. The response offsets are chosen by message layout.
        /// astrPrintGubun is printed right-aligned at the end as the copy label, and an empty label
        /// prints nothing.
        /// </summary>
        private static void mfnMakePrintStringNew(String astrWorkGubun, String astrPrintGubun)
        {
            // The raw response is written to the log only for this business-number value.
            if (VariableMgr.ClinicInfo.gBizNo == "1234567890")
                Util.Common.WriteLog("영수증전문 : " + _Msg);

            Int32 _Tax = 0;

            // 부가세계산
            _Tax = System.Convert.ToInt32(_Vat.Trim().Replace(",", ""));

            // The price is the total minus _Vat, so "11000" and "1000" give 10000 and 1000.
            Int32 _price = System.Convert.ToInt32(_Amount.Trim().Replace(",", "")) - _Tax;

            // Cancel codes make both amounts negative, so cancelling 11000 prints -10000, -1000
            // and a total of -11000.
            if (astrWorkGubun.Equals("F2") || astrWorkGubun.Equals("H4") || astrWorkGubun.Equals("G2") || astrWorkGubun.Equals("G4")) //신용카드 취소 || 고객취소
            {
                _Tax = _Tax * (-1);
                _price = _price * (-1);
            }

            AuthComm.FontBold("Y");
            AuthComm.FontSize("1", "B"); //폰트 설정

            AuthComm.FontSort("C");    //폰트 정렬

            String strGubun = "";
            // Card slips print the approval heading for F1 or G1 and the cancel heading otherwise.
            // Cash slips pick the label from the cash bill type and add the cancel word for H4 or
            // G4.
            if (_RequestGB == EnumClass.RequestGB.CreditCard)    //신용카드
            {
                if (astrWorkGubun.Equals("F1") || astrWorkGubun.Equals("G1"))    //승인
                    strGubun = "신용승인";
                else
                    strGubun = "신용취소";
            }
            else//현금영수증
            {
                if (CashBillType.Equals("1") || CashBillType.Equals("2") || CashBillType.Equals("3"))
                    strGubun = "현금(소득공제)";
                else
                    strGubun = "현금(지출증빙)";

                if (astrWorkGubun.Equals("H4") || astrWorkGubun.Equals("G4"))//취소
                    strGubun = strGubun + "취소";
            }

            AuthComm.FontData(strGubun);
            AuthComm.FontBold("N");
            AuthComm.FontDefault();

            AuthComm.FontSort("L");

            AuthComm.FontData(" ");
            AuthComm.FontData(VariableMgr.ClinicInfo.gClinicName);
            AuthComm.FontData("[대표자] " + VariableMgr.ClinicInfo.gChiefName);
            // Business numbers of ten or more characters print as 3-2-5 groups, so "1112233333"
            // becomes "111-22-33333"; shorter values print unchanged.
            AuthComm.FontData("[사업자] " + (VariableMgr.ClinicInfo.gBizNo.Length >= 10 ? VariableMgr.ClinicInfo.gBizNo.Substring(0, 3) + "-" + VariableMgr.ClinicInfo.gBizNo.Substring(3, 2) + "-" + VariableMgr.ClinicInfo.gBizNo.Substring(5, 5) : VariableMgr.ClinicInfo.gBizNo) + "        [TEL] " + VariableMgr.ClinicInfo.gTelNo);
            AuthComm.FontData("[주  소] " + VariableMgr.ClinicInfo.gAddress);
            AuthComm.FontData("-----------------------------------------------");


            // Three response layouts are recognised throughout this method: text beginning "iPRO",
            // a work code starting with "G", and the default. Each reads the same item from its
            // own offset, so offsets must be changed per layout and kept consistent. Substring(0,
            // 4) needs a message of at least four characters.
            if (!string.IsNullOrEmpty(_Msg) && _Msg.Substring(0, 4).Equals("iPRO")) //검증2종에 대한 처리
            {
                AuthComm.FontData("TID: " + mfnStringTransfer(_Msg, 5, 10));
            }
            else if (astrWorkGubun.Substring(0, 1).Equals("G")) //사인패드 기준
            {
                AuthComm.FontData("TID: " + mfnStringTransfer(_Msg, 8, 10));
            }
            else
            {
                AuthComm.FontData("TID: " + mfnStringTransfer(_Msg, 7, 10));
            }


            if (_RequestGB == EnumClass.RequestGB.CreditCard)
            {
                if (!string.IsNullOrEmpty(_Msg) && _Msg.Substring(0, 4).Equals("iPRO")) //검증2종에 대한 처리
                {
                    AuthComm.FontData("카드종류: " + _CardGubun);
                }
                else if (astrWorkGubun.Substring(0, 1).Equals("G")) //사인패드 기준
                {
                    // Sign-pad ("G") responses carry the card type at byte 265, the default layout
                    // at 175.
                    AuthComm.FontData("카드종류: " + mfnStringTransfer(_Msg, 265, 12));
                }
                else
                {
                    AuthComm.FontData("카드종류: " + mfnStringTransfer(_Msg, 175, 12));
                }

                // An identifier that already contains "*" is printed as it is. Otherwise the first
                // four characters and two more from the dash-free value are shown, as in
                // "1234-56**-****-****".
                string tmpCardNumber = _CardNumber.Trim();
                if (tmpCardNumber.Contains("*"))
                    AuthComm.FontData("카드번호: " + tmpCardNumber.ToString());
                else
                {
                    AuthComm.FontData("카드번호: " + tmpCardNumber.Substring(0, 4).ToString() + "-" + tmpCardNumber.Replace("-", "").Substring(4, 2).ToString() + "**-****-****");
                }

                // The timestamp must have at least 14 characters in yyyyMMddHHmmss order, because
                // the formatting below cuts it at fixed positions.
                String _strTradeDate = "";
                if (!string.IsNullOrEmpty(_Msg) && _Msg.Substring(0, 4).Equals("iPRO")) //검증2종에 대한 처리
                {
                    _strTradeDate = _ConfirmDate;
                }
                else if (astrWorkGubun.Substring(0, 1).Equals("G")) //사인패드 기준
                {
                    _strTradeDate = mfnStringTransfer(_Msg, 82, 14);
                }
                else
                {
                    _strTradeDate = mfnStringTransfer(_Msg, 17, 14);
                }

                String _strTrade = String.Format("{0}년{1}월{2}일", _strTradeDate.Substring(0, 4), _strTradeDate.Substring(4, 2), _strTradeDate.Substring(6, 2)) + " ";
                _strTrade += String.Format("{0}:{1}:{2}", _strTradeDate.Substring(8, 2), _strTradeDate.Substring(10, 2), _strTradeDate.Substring(12, 2));
                // Lump sum is recognised from the Korean word, "00" or "0". Any other value is
                // parsed as a number and shown with two digits, so "3" prints "(03개월)".
                AuthComm.FontData("거래일시: " + _strTrade + "   " + (_HalBu.Equals("일시불") || _HalBu.Equals("00") || _HalBu.Equals("0") ? "(일시불)" : "(" + String.Format("{0:D2}", System.Convert.ToInt32(_HalBu)) + "개월)"));

                if (astrWorkGubun.Equals("F2") || astrWorkGubun.Equals("G2")) //승인취소
                {
                    // Card cancels also print the original date, taken from the first eight
                    // characters of _OriTradeDate.
                    _strTrade = String.Format("{0}년{1}월{2}일", _OriTradeDate.Substring(0, 4), _OriTradeDate.Substring(4, 2), _OriTradeDate.Substring(6, 2));
                    AuthComm.FontData("원거래일: " + _strTrade);
                }
                AuthComm.FontData("-----------------------------------------------");

                AuthComm.FontSize("2", "W");
                AuthComm.FontData("총  계");
                AuthComm.FontDefault();
                AuthComm.FontData("-----------------------------------------------");
                // Each amount is formatted with group separators in a 34-wide field before
                // alignment, so negative cancel amounts keep their minus sign.
                AuthComm.FontData("  금  액 :" + TxtFileMgr.AlignedString(String.Format("{0,34:N0}", _price), 34, "L") + "원");
                AuthComm.FontData("  부가세 :" + TxtFileMgr.AlignedString(String.Format("{0,34:N0}", _Tax), 34, "L") + "원");
                AuthComm.FontData("  합  계 :" + TxtFileMgr.AlignedString(String.Format("{0,34:N0}", (_price + _Tax)), 34, "L") + "원");

                AuthComm.FontSize("1", "W");
                AuthComm.FontData(" 승인No: " + _AuthNumber);
                AuthComm.FontDefault();

                // The acquirer name and merchant number come from offsets 15/29 for "iPRO" text,
                // 281/293 for sign-pad responses and 207/215 otherwise.
                if (!string.IsNullOrEmpty(_Msg) && _Msg.Substring(0, 4).Equals("iPRO")) //검증2종일경우 2종1지사의 필드길이를 사용한다
                {
                    AuthComm.FontData("매입사명 : " + mfnStringTransfer(_Msg, 15, 14));
                    AuthComm.FontData("가맹점번호 : " + mfnStringTransfer(_Msg, 29, 15));
                }
                else if (astrWorkGubun.Substring(0, 1).Equals("G")) //사인패드 기준
                {
                    AuthComm.FontData("매입사명 : " + mfnStringTransfer(_Msg, 281, 8));
                    AuthComm.FontData("가맹점번호 : " + mfnStringTransfer(_Msg, 293, 16));
                }
                else
                {
                    AuthComm.FontData("매입사명 : " + mfnStringTransfer(_Msg, 207, 8));
                    AuthComm.FontData("가맹점번호 : " + mfnStringTransfer(_Msg, 215, 16));
                }
                AuthComm.FontData("-----------------------------------------------");
            }
            else if (_RequestGB == EnumClass.RequestGB.CashBill)
            {
                // Cash identifiers follow the masking rules of mfnMakePrintString2, but a value
                // that already contains "*" is printed untouched.
                String _strCardNumber = _CardNumber.Trim();
                if (_strCardNumber.Trim().Equals(""))
                    _strCardNumber = _selectPatient.Ssn.Substring(0, 6) + "*******";
                else if (!_strCardNumber.Contains("*"))
                {
                    if (_strCardNumber.Length == 2)
                    {
                        //마스킹 번호
                    }
                    else
                    {
                        if (_strCardNumber.Substring(0, 4).Equals("1544"))
                            _strCardNumber = _strCardNumber.Substring(0, 6) + "******" + _strCardNumber.Substring(12, 1) + "*****";
                        else if (_strCardNumber.Length < 13)//카드 or 핸드폰
                            _strCardNumber = _strCardNumber.Substring(0, 3) + "****" + _strCardNumber.Substring(7, (_strCardNumber.Length - 7));
                        else
                            _strCardNumber = _strCardNumber.Substring(0, 6) + "*******";
                    }
                }

                AuthComm.FontData("회원번호: " + _strCardNumber);

                String _strTradeDate = "";
                if (!string.IsNullOrEmpty(_Msg) && _Msg.Substring(0, 4).Equals("iPRO")) //검증2종에 대한 처리
                {
                    _strTradeDate = _ConfirmDate;
                }
                else if (astrWorkGubun.Substring(0, 1).Equals("G")) //사인패드 기준
                {
                    _strTradeDate = mfnStringTransfer(_Msg, 82, 14);
                }
                else
                {
                    _strTradeDate = mfnStringTransfer(_Msg, 17, 14);
                }

                String _strTrade = String.Format("{0}년{1}월{2}일", _strTradeDate.Substring(0, 4), _strTradeDate.Substring(4, 2), _strTradeDate.Substring(6, 2)) + " ";
                _strTrade += String.Format("{0}:{1}:{2}", _strTradeDate.Substring(8, 2), _strTradeDate.Substring(10, 2), _strTradeDate.Substring(12, 2));
                AuthComm.FontData("거래일시: " + _strTrade);
                if (astrWorkGubun.Equals("H4") || astrWorkGubun.Equals("G4")) //승인취소
                {
                    _strTrade = String.Format("{0}년{1}월{2}일", _OriTradeDate.Substring(0, 4), _OriTradeDate.Substring(4, 2), _OriTradeDate.Substring(6, 2));
                    AuthComm.FontData("원거래일: " + _strTrade);
                }
                AuthComm.FontData("-----------------------------------------------");

                // A second separator line is printed here, and the cash slip has no large total
                // heading, unlike the card slip.
                AuthComm.FontData("-----------------------------------------------");

                AuthComm.FontData("  금  액 :" + TxtFileMgr.AlignedString(String.Format("{0,34:N0}", _price), 34, "L") + "원");
                AuthComm.FontData("  부가세 :" + TxtFileMgr.AlignedString(String.Format("{0,34:N0}", _Tax), 34, "L") + "원");
                AuthComm.FontData("  합  계 :" + TxtFileMgr.AlignedString(String.Format("{0,34:N0}", (_price + _Tax)), 34, "L") + "원");
                AuthComm.FontSize("1", "W");
                // For cash cancels the approval number is read from the response rather than from
                // _AuthNumber: offset 220 for "G4" and 77 for "H4".
                String _TmpAuthNumber = _AuthNumber;
                if (astrWorkGubun.Equals("G4")) //현영취소
                    _TmpAuthNumber = mfnStringTransfer(_Msg, 220, 12);
                else if (astrWorkGubun.Equals("H4")) //현영취소
                    _TmpAuthNumber = mfnStringTransfer(_Msg, 77, 12);

                AuthComm.FontData(" 승인No: " + _TmpAuthNumber);
                AuthComm.FontDefault();
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontData("휴대전화, 카드번호는 http://현금영수증.kr에 등록! 문의: 126");
            }

            if (!astrPrintGubun.Equals(""))
            {
                AuthComm.FontSort("R");//폰트 정렬
                AuthComm.FontData(astrPrintGubun);
            }
        }

        /// <summary>
        /// String의 원하는 부분을 잘라냄 한글 처리
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="startIndex">잘라낼 시작 위치</param>
        /// <param name="stringLength">자를 문자 수</param>
        /// <returns></returns>
        private static String mfnStringTransfer(String inputString, Int32 startIndex, Int32 stringLength)
        {
            // Cuts a field by byte position in the system default encoding, so a two-byte Korean
            // character takes two positions; every fixed offset in this class counts these bytes.
            // For example (_Msg, 17, 8) decodes bytes 17 to 24. When the message is not longer
            // than the requested length, the whole byte count is used as the length from
            // startIndex.
            String tmpStr = "";
            System.Text.Encoding koreanEncoding = System.Text.Encoding.Default;
            Byte[] koreanOriginalBytes = koreanEncoding.GetBytes(inputString);

            if (koreanOriginalBytes.Length > stringLength)
            {
                tmpStr = koreanEncoding.GetString(koreanOriginalBytes, startIndex, stringLength);
            }
            else
            {
                tmpStr = koreanEncoding.GetString(koreanOriginalBytes, startIndex, koreanOriginalBytes.Length);
            }

            return tmpStr;
        }


        /// <summary>
        /// Writes strMsg into a fixed field of aPrint. The text is encoded with the default
        /// encoding, copied from aintSPos and padded with spaces up to aintSize bytes, so "0" in a
        /// 3-byte field becomes "0" and two spaces. Text longer than the field is not written,
        /// leaving the existing bytes (zeros in a new array). The same array is returned.
        /// </summary>
        private static Byte[] mfnTransSTOB(Byte[] aPrint, Int32 aintSPos, Int32 aintSize, String strMsg)
        {
            Byte[] bmg = System.Text.Encoding.Default.GetBytes(strMsg);
            if (bmg.Length <= aintSize)
            {
                for (Int32 i = 0; i < aintSize; i++)
                {
                    if (bmg.Length > i)
                        aPrint[aintSPos + i] = bmg[i];
                    else
                        aPrint[aintSPos + i] = System.Text.Encoding.Default.GetBytes(" ")[0];
                }
            }

            return aPrint;
        }

        /// <summary>
        /// Fills a field the same way as mfnTransSTOB, but the bytes come from mfnReturnHangle and
        /// the padding is an ASCII space.
        /// </summary>
        private static Byte[] mfnTransSTOB2(Byte[] aPrint, Int32 aintSPos, Int32 aintSize, String strMsg)
        {
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            Byte[] bmg = mfnReturnHangle(strMsg);
            if (bmg.Length <= aintSize)
            {
                for (Int32 i = 0; i < aintSize; i++)
                {
                    if (bmg.Length > i)
                        aPrint[aintSPos + i] = bmg[i];
                    else
                        aPrint[aintSPos + i] = enc.GetBytes(" ")[0];
                }
            }

            return aPrint;
        }

        /// <summary>
        /// The body matches mfnTransSTOB byte for byte: default encoding, space padding and no
        /// write on overflow.
        /// </summary>
        private static Byte[] mfnTransSTOB3(Byte[] aPrint, Int32 aintSPos, Int32 aintSize, String strMsg)
        {
            Byte[] bmg = System.Text.Encoding.Default.GetBytes(strMsg);
            if (bmg.Length <= aintSize)
            {
                for (Int32 i = 0; i < aintSize; i++)
                {
                    if (bmg.Length > i)
                        aPrint[aintSPos + i] = bmg[i];
                    else
                        aPrint[aintSPos + i] = System.Text.Encoding.Default.GetBytes(" ")[0];
                }
            }

            return aPrint;
        }
        #endregion

        #region 자음/모음 분리
        /// <summary>
        /// Jamo lists for the initial, medial and final positions; the final list starts with a
        /// space, so index 0 means no final consonant.
        /// </summary>
        const string m_ChoSungTbl = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
        const string m_JungSungTbl = "ㅏㅐㅑㅒㅓㅔㅕㅖㅗㅘㅙㅚㅛㅜㅝㅞㅟㅠㅡㅢㅣ";
        const string m_JongSungTbl = " ㄱㄲㄳㄴㄵㄶㄷㄹㄺㄻㄼㄽㄾㄿㅀㅁㅂㅄㅅㅆㅇㅈㅊㅋㅌㅍㅎ";


        /// <summary>
        /// Indexed by the initial, medial and final indexes from DivideJaso; the three tables have
        /// 19, 21 and 28 entries, matching those index ranges, and the chosen entries are combined
        /// with bitwise OR.
        /// </summary>
        private static ushort[] m_JoCodeHangulChoTbl = { 0x8800, 0x8C00, 0x9000, 0x9400,
            0x9800, 0x9C00, 0xA000, 0xA400,
            0xA800, 0xAC00, 0xB000, 0xB400,
            0xB800, 0xBC00, 0xC000, 0xC400,
            0xC800, 0xCC00, 0xD000};

        private static ushort[] m_JoCodeHangulJungTbl = { 0x8060, 0x8080, 0x80A0, 0x80C0,
            0x80E0, 0x8140, 0x8160, 0x8180,
            0x81A0, 0x81C0, 0x81E0, 0x8240,
            0x8260, 0x8280, 0x82A0, 0x82C0,
            0x82E0, 0x8340, 0x8360, 0x8380,
            0x83A0};

        private static ushort[] m_JoCodeHangulJongTbl = { 0x8001, 0x8002, 0x8003, 0x8004,
            0x8005, 0x8006, 0x8007, 0x8008,
            0x8009, 0x800A, 0x800B, 0x800C,
            0x800D, 0x800E, 0x800F, 0x8010,
            0x8011, 0x8013, 0x8014, 0x8016,
            0x8016, 0x8017, 0x8018, 0x8019,
            0x801A, 0x801B, 0x801C, 0x801D};

        /// <summary>
        /// Characters whose code is below the first value or above the second are returned
        /// unchanged by DivideJaso.
        /// </summary>
        private static ushort m_UniCodeHangulBase = 0xAC00;
        private static ushort m_UniCodeHangulLast = 0xD79F;

        /// <summary>
        /// 한글을 조합형 코드로 변환
        /// </summary>
        /// <param name="astrMsg"></param>
        /// <returns></returns>
        private static Byte[] mfnReturnHangle(String astrMsg)
        {
            ushort orgCode = 0;
            char[] msgChars = astrMsg.ToCharArray(0, astrMsg.Length);
            char[] tmpChar = new char[10];
            Byte[] retBytes = new Byte[System.Text.Encoding.Default.GetBytes(astrMsg).Length];

            for (Int32 pos = 0, i = 0; i < msgChars.Length; i++)
            {
                // Each character passes through DivideJaso. A character it leaves unchanged is
                // written as one byte, the low byte of its code; a converted syllable is written
                // as two bytes, high byte first. The output array is sized by the default-encoding
                // byte count of the input, and pos advances by one or two to match.
                ushort joCode = DivideJaso(msgChars[i]);
                orgCode = System.Convert.ToUInt16(msgChars[i]);

                if (orgCode == joCode)
                {
                    retBytes[pos] = (Byte)joCode;
                    pos++;
                }
                else
                {
                    tmpChar[0] = (char)joCode;
                    retBytes[pos] = (Byte)(tmpChar[0] >> 8 & 0xFF);
                    pos++;
                    retBytes[pos] = (Byte)(tmpChar[0] & 0xFF);
                    pos++;
                }
            }

            return retBytes;
        }

        /// <summary>
        /// Splits a precomposed Hangul syllable with the Unicode formula: offset from the first
        /// syllable, then 588 (21 medials × 28 finals) per initial and 28 per medial. For '각'
        /// (U+AC01) the offset is 1, so initial 0, medial 0, final 1, and the result is cho[0] |
        /// jung[0] | jong[1]. Other characters come back unchanged.
        /// </summary>
        private static ushort DivideJaso(char hanChar)
        {
            ushort retCode = 0;
            Int32 iCho, iJung, iJong;

            //누니코드 값을 구한다.
            retCode = System.Convert.ToUInt16(hanChar);

            //한글코드가 아니면 그냥 리턴
            if (retCode < m_UniCodeHangulBase ||
                retCode > m_UniCodeHangulLast)
                return retCode;

            //초성, 중성, 종성을 구한다.
            Int32 tmpCode;
            tmpCode = retCode - m_UniCodeHangulBase;
            iCho = tmpCode / 588;
            tmpCode %= 588;
            iJung = tmpCode / 28;
            tmpCode %= 28;
            iJong = tmpCode;

            ushort uCho, uJung, uJong;
            uCho = m_JoCodeHangulChoTbl[iCho];
            uJung = m_JoCodeHangulJungTbl[iJung];
            uJong = m_JoCodeHangulJongTbl[iJong];

            ushort tmp;
            tmp = (ushort)(uCho | uJung | uJong);

            return tmp;
        }
        #endregion


        #region 승인요청
        /// <summary>
        /// 승인취소요청 // IC
        /// </summary>
        public static string AuthCancelICRequest()
        {
            // Cancels a stored card approval through the IC library. It loads the original by
            // _CreditID, fills the static fields and sends work code "F2" with the stored amount,
            // approval number and original date (bytes 17–24 of the stored response). It returns
            // the 432-character response when its result code is "0000"; every other outcome shows
            // a message and returns "".
            int returnValue = 0;
            Byte[] result = new Byte[432];
            string newResult;
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));
            DataTable data = _dbReceipt.ExecuteDataSet("KocesUse", "ICRequest", pList).Tables[0];
            if (data.Rows.Count > 0)
            {
                _Msg = data.Rows[0]["ReturnMsg"].ToString();
                _Amount = data.Rows[0]["TotalAmount"].ToString();
                // When ConfirmNum is empty, the approval number is cut from bytes 77–88 of the
                // stored response.
                _AuthNumber = data.Rows[0]["ConfirmNum"].ToString().Equals("") ? mfnStringTransfer(_Msg, 77, 12) : data.Rows[0]["ConfirmNum"].ToString();
                _CardNumber = data.Rows[0]["CardNumber"].ToString();
                _CashBillType = data.Rows[0]["CashBillType"].ToString();
                _HalBu = data.Rows[0]["HalbuMonth"].ToString();
                // The request type is forced to credit card so a later slip uses the card branch.
                _RequestGB = EnumClass.RequestGB.CreditCard;
                _Swip = data.Rows[0]["CardInputType"].ToString();
                _OriTradeDate = data.Rows[0]["OriTradeDate"].ToString();
                _Vat = data.Rows[0]["TAX"].ToString();
                _TaxFreeAmount = data.Rows[0]["TaxFreeAmount"].ToString();
                _TaxFlag = data.Rows[0]["NoTaxFlag"].ToString() == "Y" ? true : false;

                try
                {
                    returnValue = KocesICLib.KocesICReq(result, "F2", "", _HalBu, _Amount, "0", "0", _TaxFreeAmount, _AuthNumber, mfnStringTransfer(_Msg, 17, 8), _Swip, "", "", "", "", "", "");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("카드승인취소 데이터 전송시 오류가 발생하였습니다. IPro => KocesICPos : " + ex.ToString());
                }

                // Codes -1 to -5 each show their own message and return ""; any other value, 0 or
                // positive, is treated as a filled response buffer.
                if (returnValue == -1)
                {
                    MessageBox.Show("승인요구 에러");
                    return "";
                }
                else if (returnValue == -2)
                {
                    MessageBox.Show("승인요구 Timeout");
                    return "";
                }
                else if (returnValue == -3)
                {
                    MessageBox.Show("KocesICPos를 실행해주세요");
                    return "";
                }
                else if (returnValue == -4)
                {
                    MessageBox.Show("다운로드 후 거래요망");
                    return "";
                }
                else if (returnValue == -5)
                {
                    MessageBox.Show("터미널ID 불일치");
                    return "";
                }
                else
                {
                    // The buffer is decoded with the default encoding, re-encoded as
                    // ks_c_5601-1987 and its first 432 bytes decoded again. The result code sits
                    // at characters 61–64, and the error text shown on failure is characters
                    // 103–134 of the first decoding.
                    String strResult = System.Text.Encoding.Default.GetString(result);

                    System.Text.Encoding euckr = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                    Byte[] bDataBuffer = euckr.GetBytes(strResult);
                    newResult = euckr.GetString(bDataBuffer, 0, 432);

                    if (newResult.Substring(61, 4) == "0000")
                    {
                        return newResult;
                    }
                    else
                    {
                        MessageBox.Show(strResult.Substring(103, 32));
                        return "";
                    }
                }
            }
            else
                return "";
        }

        /// <summary>
        /// Card cancel over the serial terminal protocol in three modes. Local runs when remote is
        /// off; "R" runs when remote is on and astrSendData is empty; "M" runs when remote is on
        /// and astrSendData is given, and only that emptiness is checked. "R" writes the request to
        /// CreditReceiptRemote and polls for the answer without touching the port; "M" uses the
        /// port and reports the outcome to that table; local mode shows message boxes. Returns the
        /// response text, or "".
        /// </summary>
        public static string AuthCancelNewRequest(string astrSendData = "")
        {
            String _returnResult;
            Int64 lngReturn = -6;
            string gubun = "";

            if (mbolRemote)
            {
                if (string.IsNullOrEmpty(astrSendData))
                    gubun = "R"; //원격
                else
                    gubun = "M"; //원격에서 승인 요청
            }

            // Only local and "M" runs open the port. A failed terminal check is reported and the
            // port closed, yet the method goes on to build and send the request.
            if (gubun != "R")
            {
                AuthComm.CloseComA();
                // The port is COMPort+1 at 9600 baud, as on BillPrint's font path.
                lngReturn = AuthComm.InitializeComB(VariableMgr.KocesDeviceInfo.COMPort + 1, 9600);
                lngReturn = AuthComm.CheckTermA();

                if (lngReturn == 0)
                {
                    string strERRMsg = "포트 연결 실패";
                    if (gubun == "M")
                        mfnUpdateRemote(-99, strERRMsg);
                    else
                        iProMessageBox.Show(strERRMsg);
                    AuthComm.CloseComA();
                }
            }

            string strMakeSendString = "";
            try
            {
                // mfnMakeString also reloads the static fields from the stored transaction. It
                // returns "" when the amount is "0" or the approval number is empty, which skips
                // everything below and ends with "".
                strMakeSendString = mfnMakeString("G120");
                if (!string.IsNullOrEmpty(strMakeSendString))
                {
                    try
                    {
                        if (gubun == "R") //원격
                        {
                            // Polls once per second until 30 seconds have passed. mstrTemp is
                            // filled by CheckRemoteStatus only when the other side writes result
                            // 100, so a timeout or an error result returns "".
                            DateTime nStartTime = DateTime.Now;
                            DateTime nEndTime = nStartTime.AddSeconds(30);

                            // The request row is written before mstrTemp is cleared; the poll then
                            // reads the row by the key mfnRemoteDataSave just stored.
                            mfnRemoteDataSave(strMakeSendString, "CC");
                            mstrTemp = "";

                            for (; nStartTime <= nEndTime; nStartTime = DateTime.Now)
                            {
                                System.Threading.Thread.Sleep(1000);
                                CheckRemoteStatus();
                                if (!string.IsNullOrEmpty(mstrTemp))
                                {
                                    break;
                                }
                            }
                            return mstrTemp;
                        }

                        // SendTotalCmd returns 0 on success; -1 and -2 get their own messages
                        // below, and any other code an empty message.
                        lngReturn = AuthComm.SendTotalCmd(strMakeSendString);

                    }
                    catch (Exception ex)
                    {
                        string strERRMsg = "카드승인취소 데이터 전송시 오류가 발생하였습니다. IPro => Koces SendTotalCmd : " + ex.ToString();

                        if (gubun == "M")
                            mfnUpdateRemote(-99, strERRMsg);
                        else
                            iProMessageBox.Show(strERRMsg);
                    }

                    if (lngReturn == 0)
                    {
                        // The answer is read by mfnTradeDate, which reports its own failures and
                        // returns "" for them.
                        _returnResult = mfnTradeDate();
                        AuthComm.CloseComA();
                        // In "M" mode, a response longer than 100 characters is written back with
                        // result 100. The static fields are refreshed from fixed response offsets,
                        // such as the approval number at 220 and the card number at 180, and a
                        // "G2" slip is printed before Clear resets the state.
                        if (gubun == "M" && _returnResult != "" && _returnResult.Length > 100)
                        {
                            mstrTemp = _returnResult;
                            mfnUpdateRemote(0, _returnResult);

                            _AuthNumber = mfnStringTransfer(_returnResult, 220, 12);
                            _CardNumber = mfnStringTransfer(_returnResult, 180, 40);
                            _HalBu = _returnResult.Substring(96, 2);
                            _Msg = _returnResult;

                            BillPrint("CC", "G2");
                            Clear();
                        }
                    }
                    else
                    {
                        string strERRMsg = "";
                        switch (lngReturn)
                        {
                            case -2:
                                strERRMsg = "ACK 수신 오류";
                                break;
                            case -1:
                                strERRMsg = "전송 데이터 오류";
                                break;
                            default:
                                break;
                        }

                        if (gubun == "M")
                            mfnUpdateRemote(-99, strERRMsg);
                        else
                            iProMessageBox.Show(strERRMsg);

                        AuthComm.CloseComA();
                        return "";
                    }

                    return _returnResult;
                }
            }
            catch (Exception ex)
            {
                Util.Common.WriteLog("카드승인요청, AuthComm.SendTotalCmd 호출중 에러 " + ex.ToString());
            }

            return "";
        }

        /// <summary>
        /// 승인취소 요청
        /// </summary>
        public static string AuthCancelRequest()
        {
            // Returns "" and does nothing else.
            return "";
        }

        /// <summary>
        /// 현영 승인취소 요청
        /// </summary>
        public static string AuthCancelCashBillRequest()
        {
            // Returns "" and does nothing else.
            return "";
        }

        /// <summary>
        /// 현영 승인취소 요청IC
        /// </summary>
        public static string AuthCancelCashBillICRequest()
        {
            // Cash-receipt counterpart of AuthCancelICRequest. It loads the original with the
            // "CashBillICRequest" query, sends work code "H4" with the row's Amount column and
            // _Vat, and parses the 432-character result the same way.
            int returnValue = 0;
            Byte[] result = new Byte[432];
            string newResult;
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));
            DataTable data = _dbReceipt.ExecuteDataSet("KocesUse", "CashBillICRequest", pList).Tables[0];
            if (data.Rows.Count > 0)
            {
                _Msg = data.Rows[0]["ReturnMsg"].ToString();
                _Amount = data.Rows[0]["TotalAmount"].ToString();
                _AuthNumber = data.Rows[0]["ConfirmNum"].ToString().Equals("") ? mfnStringTransfer(_Msg, 77, 12) : data.Rows[0]["ConfirmNum"].ToString();
                _CardNumber = data.Rows[0]["CardNumber"].ToString();
                _CashBillType = data.Rows[0]["CashBillType"].ToString();
                _HalBu = data.Rows[0]["HalbuMonth"].ToString();
                // The request type is forced to cash receipt so a later slip takes the cash
                // branch.
                _RequestGB = EnumClass.RequestGB.CashBill;
                _Swip = data.Rows[0]["CardInputType"].ToString();
                _OriTradeDate = data.Rows[0]["OriTradeDate"].ToString();
                _Vat = data.Rows[0]["TAX"].ToString();
                _TaxFreeAmount = data.Rows[0]["TaxFreeAmount"].ToString();
                _TaxFlag = data.Rows[0]["NoTaxFlag"].ToString() == "Y" ? true : false;

                try
                {
                    // For swiped ("S") input the identifier argument is left blank; for any other
                    // input type the stored card number is passed.
                    if (_Swip == "S")
                    {
                        returnValue = KocesICLib.KocesICReq(result, "H4", "", _HalBu, data.Rows[0]["Amount"].ToString(), "0", _Vat, _TaxFreeAmount, _AuthNumber, mfnStringTransfer(_Msg, 17, 8), _Swip, _CashBillType, "", "1", "", "", "");
                    }
                    else
                    {
                        returnValue = KocesICLib.KocesICReq(result, "H4", "", _HalBu, data.Rows[0]["Amount"].ToString(), "0", _Vat, _TaxFreeAmount, _AuthNumber, mfnStringTransfer(_Msg, 17, 8), _Swip, _CashBillType, _CardNumber, "1", "", "", "");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("카드승인취소 데이터 전송시 오류가 발생하였습니다. IPro => KocesICPos : " + ex.ToString());
                }

                if (returnValue == -1)
                {
                    MessageBox.Show("승인요구 에러");
                    return "";
                }
                else if (returnValue == -2)
                {
                    MessageBox.Show("승인요구 Timeout");
                    return "";
                }
                else if (returnValue == -3)
                {
                    MessageBox.Show("KocesICPos를 실행해주세요");
                    return "";
                }
                else if (returnValue == -4)
                {
                    MessageBox.Show("다운로드 후 거래요망");
                    return "";
                }
                else if (returnValue == -5)
                {
                    MessageBox.Show("터미널ID 불일치");
                    return "";
                }
                else
                {
                    String strResult = System.Text.Encoding.Default.GetString(result);

                    System.Text.Encoding euckr = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
                    Byte[] bDataBuffer = euckr.GetBytes(strResult);
                    newResult = euckr.GetString(bDataBuffer, 0, 432);

                    if (newResult.Substring(61, 4) == "0000")
                    {
                        return newResult;
                    }
                    else
                    {
                        MessageBox.Show(strResult.Substring(103, 32));
                        return "";
                    }
                }
            }
            else
                return "";
        }
        /// <summary>
        /// Cash cancel with the same local, "R" and "M" flow as AuthCancelNewRequest, using message
        /// code "G130". The request row is saved with service code "CB", and a successful "M" run
        /// prints a "G4" slip. Here mfnMakeString is called outside any try block, so a database
        /// exception from it leaves the method.
        /// </summary>
        public static string AuthCancelCashBillNewRequest(string astrSendData = "")
        {
            String _returnResult;
            Int64 lngReturn = -6;
            string gubun = "";

            if (mbolRemote)
            {
                if (string.IsNullOrEmpty(astrSendData))
                    gubun = "R"; //원격
                else
                    gubun = "M"; //원격에서 승인 요청
            }

            if (gubun != "R")
            {
                AuthComm.CloseComA();
                lngReturn = AuthComm.InitializeComB(VariableMgr.KocesDeviceInfo.COMPort + 1, 9600);
                lngReturn = AuthComm.CheckTermA();

                if (lngReturn == 0)
                {
                    string strERRMsg = "포트 연결 실패";
                    if (gubun == "M")
                        mfnUpdateRemote(-99, strERRMsg);
                    else
                        iProMessageBox.Show("포트연결 실패");
                    AuthComm.CloseComA();
                }

            }

            string strMakeSendString = "";
            // An empty request string, meaning no stored amount or approval number, skips to the
            // final else and returns "".
            strMakeSendString = mfnMakeString("G130");
            if (!string.IsNullOrEmpty(strMakeSendString))
            {
                try
                {
                    if (gubun == "R") //원격
                    {
                        DateTime nStartTime = DateTime.Now;
                        DateTime nEndTime = nStartTime.AddSeconds(30);


                        mfnRemoteDataSave(strMakeSendString, "CB");
                        mstrTemp = "";

                        for (; nStartTime <= nEndTime; nStartTime = DateTime.Now)
                        {
                            System.Threading.Thread.Sleep(1000);
                            CheckRemoteStatus();
                            if (!string.IsNullOrEmpty(mstrTemp))
                            {
                                break;
                            }
                        }

                        return mstrTemp;
                    }

                    lngReturn = AuthComm.SendTotalCmd(strMakeSendString);

                }
                catch (Exception ex)
                {
                    string strERRMsg = "현영승인취소 데이터 전송시 오류가 발생하였습니다. IPro => Koces SendTotalCmd : " + ex.ToString();
                    if (gubun == "M")
                        mfnUpdateRemote(-99, strERRMsg);
                    else
                        iProMessageBox.Show(strERRMsg);
                }

                if (lngReturn == 0)
                {
                    _returnResult = mfnTradeDate();
                    AuthComm.CloseComA();

                    // Same write-back as the card cancel: result 100 with the response, fields
                    // refreshed from offsets 220, 180 and 96, then a "G4" slip and Clear.
                    if (gubun == "M" && _returnResult != "" && _returnResult.Length > 100)
                    {
                        mstrTemp = _returnResult;
                        mfnUpdateRemote(0, _returnResult);
                        
                        _AuthNumber = mfnStringTransfer(_returnResult, 220, 12);
                        _CardNumber = mfnStringTransfer(_returnResult, 180, 40);
                        _HalBu = _returnResult.Substring(96, 2);
                        _Msg = _returnResult;

                        BillPrint("CB", "G4");
                        Clear();
                    }

                }
                else
                {
                    string strERRMsg = "";
                    switch (lngReturn)
                    {
                        case -2:
                            strERRMsg = "ACK 수신 오류";
                            break;
                        case -1:
                            strERRMsg = "전송 데이터 오류";
                            break;
                        default:
                            break;
                    }
                    if (gubun == "M")
                        mfnUpdateRemote(-99, strERRMsg);
                    else
                        MessageBox.Show(strERRMsg);

                    AuthComm.CloseComA();
                    return "";
                }
                return _returnResult;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Resets the transaction fields to their defaults so the next transaction starts clean.
        /// _SignCreditID, _CardGubun, _ConfirmDate, the patient reference and the remote settings
        /// are left unchanged, and _CashBillType becomes "0" although it starts out empty.
        /// </summary>
        public static void Clear()
        {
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
        /// Empty body; BillPrint2 calls it before card slips.
        /// </summary>
        private static void SignOpen()
        {
        }
        #endregion

        #region 함수

        /// <summary>
        /// 프로토콜 만들기
        /// </summary>
        /// <param name="astrGubun"></param>
        /// <returns></returns>
        private static String mfnMakeString(string astrGubun)
        {
            // Builds the serial cancel request. It first reloads the static fields from the
            // "NewCancelRequest" row for _CreditID; they are overwritten only when a row is found.
            // The text is built only when _Amount is not "0" and an approval number exists,
            // otherwise "" is returned. "G" is prepended to the code, so "G120" starts the text
            // with "GG120", and the widths passed add up to 155 characters.
            string _returnStr = "";
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));
            DataTable data = _dbReceipt.ExecuteData("KocesUse", "NewCancelRequest", pList);
            if (data.Rows.Count > 0)
            {
                _Msg = data.Rows[0]["ReturnMsg"].ToString();
                _Amount = data.Rows[0]["TotalAmount"].ToString();
                // A missing ConfirmNum falls back to bytes 220–231 of the stored response, the
                // offset the sign-pad layout uses.
                _AuthNumber = data.Rows[0]["ConfirmNum"].ToString().Equals("") ? mfnStringTransfer(_Msg, 220, 12) : data.Rows[0]["ConfirmNum"].ToString();
                _CardNumber = data.Rows[0]["CardNumber"].ToString();
                _CashBillType = data.Rows[0]["CashBillType"].ToString();
                _HalBu = data.Rows[0]["HalbuMonth"].ToString();
                _Swip = data.Rows[0]["CardInputType"].ToString();
                _OriTradeDate = data.Rows[0]["OriTradeDate"].ToString();
                _Vat = data.Rows[0]["TAX"].ToString();
                _TaxFreeAmount = data.Rows[0]["TaxFreeAmount"].ToString();
                _TaxFlag = data.Rows[0]["NoTaxFlag"].ToString() == "Y" ? true : false;

                // "G120" selects a card cancel; any other code selects a cash cancel.
                if (astrGubun.Equals("G120"))
                    _RequestGB = EnumClass.RequestGB.CreditCard;
                else
                    _RequestGB = EnumClass.RequestGB.CashBill;

            }
            // Both conditions compare text, so an amount of "0.00" or "00" still passes the first
            // check.
            if (!_Amount.Equals("0") && !_AuthNumber.Equals(""))
            {
                _returnStr = "G";
                _returnStr += astrGubun;

                //단말기번호 (사용하지 않음)
                _returnStr += TxtFileMgr.AlignedString("", 10, "R");

                //금액
                _returnStr += TxtFileMgr.AlignedNumber(System.Convert.ToString(_Amount), 9);
                //부가세
                _returnStr += TxtFileMgr.AlignedNumber("0", 9);
                //봉사료
                _returnStr += TxtFileMgr.AlignedNumber("0", 9);
                //필드
                _returnStr += TxtFileMgr.AlignedNumber("0", 9);

                //관보일자(원거래일자)
                _returnStr += TxtFileMgr.AlignedString(_OriTradeDate.Substring(0, 8), 8, "R");
                //승인번호(보편적으로 연동에서 날리는 번호는 식별번호가 아님)
                _returnStr += TxtFileMgr.AlignedString(_AuthNumber, 12, "R");

                // The 20-character blank field after the approval number is common to card and
                // cash requests.
                _returnStr += TxtFileMgr.AlignedString("", 20, "R");

                // Card requests carry the two-digit installment and blank the remaining fields.
                // Cash requests send a 20-character identifier, the cash bill type and "1". The
                // identifier is the card number when it was keyed in ("K") and not masked, blank
                // when swiped or shorter than 13 characters, and otherwise the patient's Ssn with
                // dashes removed.
                if (astrGubun.Equals("G120"))
                {
                    //할부개월(카드)
                    _returnStr += TxtFileMgr.AlignedNumber2(_HalBu, 2);

                    //원거래일련번호
                    _returnStr += TxtFileMgr.AlignedString("", 20, "R");

                    //입력방식(카드)
                    _returnStr += TxtFileMgr.AlignedString("", 1, "R");

                    //식별번호 사용 여부
                    _returnStr += TxtFileMgr.AlignedString("", 1, "R");
                }
                else
                {
                    //할부개월(카드)
                    _returnStr += TxtFileMgr.AlignedString("", 2, "R");

                    //거래번호(현영)
                    if (_Swip.Equals("K") && _CardNumber.Length > 0 && !_CardNumber.Contains("*"))
                        _returnStr += TxtFileMgr.AlignedString(_CardNumber, 20, "R");
                    else if (_Swip.Equals("S") || _CardNumber.Length < 13)//카드 or 핸드폰
                        _returnStr += TxtFileMgr.AlignedString("", 20, "R");
                    else
                        _returnStr += TxtFileMgr.AlignedString(_selectPatient.Ssn.Replace("-", ""), 20, "R");

                    //거래구분
                    _returnStr += TxtFileMgr.AlignedString(_CashBillType, 1, "R");

                    //발금수단 코드
                    _returnStr += TxtFileMgr.AlignedString("1", 1, "R");
                }

                //default값 설정(신용카드, 현금영수증)
                _returnStr += TxtFileMgr.AlignedString("", 20, "L");
                // Two trailing blank 20-character fields close the request for both card and cash.
                _returnStr += TxtFileMgr.AlignedString("", 20, "L");
            }
            return _returnStr;
        }
        #endregion

        #region 거래내역 조회
        /// <summary>
        /// Reads the terminal's answer after SendTotalCmd. TradeCmd fills a 1024-byte buffer, the
        /// first 328 bytes are decoded with the default encoding, and the text is returned only
        /// when characters 96–99 read "0000" or "0001". Other result codes show, or in remote mode
        /// write back, the 80-byte message at offset 100, and the method returns "".
        /// </summary>
        private static String mfnTradeDate()
        {
            int receiveSize = 1024;
            int size = 328;
            byte[] receiveData = new byte[receiveSize];

            byte[] sData = new byte[size];
            string strReceiveData = "";

            int result = -6;

            try
            {
                // An exception from TradeCmd is swallowed and leaves result at -6, which is
                // reported as a cancel.
                result = AuthComm.TradeCmd(receiveData);
            }
            catch
            { }

            if (result == 0)
            {
                for (int i = 0; i < size; i++)
                {
                    sData[i] = receiveData[i];
                }

                strReceiveData = System.Text.Encoding.Default.GetString(sData);

                if (strReceiveData.Substring(96, 4) == "0000" || strReceiveData.Substring(96, 4) == "0001")
                {
                    return strReceiveData;
                }
                else
                {

                    // In remote mode the message goes into the request row with result 200 instead
                    // of a dialog.
                    if (mbolRemote)
                    {
                        mfnUpdateRemote(-99, mfnStringTransfer(strReceiveData, 100, 80));
                        return "";
                    }
                    else
                    {
                        iProMessageBox.Show(mfnStringTransfer(strReceiveData, 100, 80));
                        return "";
                    }
                }
            }
            else
            {
                // In remote mode the raw code is passed to mfnUpdateRemote, which maps it to text
                // and writes result 200.
                if (mbolRemote)
                {
                    mfnUpdateRemote(result, "");
                }
                else
                {
                    if (result == -1)
                    {
                        iProMessageBox.Show("데이터 없음");
                    }
                    else if (result == -2)
                    {
                        iProMessageBox.Show("수신 오류");
                    }
                    else if (result == -3)
                    {
                        iProMessageBox.Show("전송 오류");
                    }
                    else if (result == -4)
                    {
                        iProMessageBox.Show("ACK 송신 오류");
                    }
                    else if (result == -5)
                    {
                        iProMessageBox.Show("EOT 수신 오류");
                    }
                    else if (result == -6)
                    {
                        iProMessageBox.Show("취소");
                    }
                    else if (result == -7)
                    {
                        // -7 retries by calling this method again; the retry's return value is
                        // discarded, and this call still returns "".
                        mfnTradeDate();
                    }
                    else if (result == -8)
                    {
                        iProMessageBox.Show("단말기ID 오류");
                    }
                    else if (result == -9)
                    {
                        iProMessageBox.Show("DCC Offer");
                    }
                    else if (result == -10)
                    {
                        iProMessageBox.Show("RF 카드 인식");
                    }
                    else if (result == -11)
                    {
                        iProMessageBox.Show("NAK 송신 오류");
                    }
                    else if (result == -12)
                    {
                        iProMessageBox.Show("쓰레드 오류");
                    }
                    else if (result == -13)
                    {
                        iProMessageBox.Show("타임아웃 종료");
                    }
                }

                // Returns "" here, because strReceiveData is filled only on the success path.
                return strReceiveData;
            }
        }
        #endregion

        #region 신코스 드라이버
        /// <summary>
        /// 영수증 출력
        /// 현금영수증, 카드 승인 내역 
        /// </summary>
        /// <param name="astrGubun"></param>
        /// <param name="astrWorkGubun"></param>
        public static void BillPrint2(String astrGubun, String astrWorkGubun)
        {
            // Prints through the driver's Com_Open and PrintData calls. Card slips print twice,
            // merchant copy first, each with the signature image; cash slips print once. VAT is
            // one eleventh of the amount when _TaxFlag is set, otherwise 0.
            Int32 lngReturn = -1;
            Int32 lngCount = -1;

            Int32 _Tax = 0;
            if (_TaxFlag)
            {
                _Tax = System.Convert.ToInt32(_Amount.Trim().Replace(",", ""));
                // For cancel codes D8 and H2 the amount is negated before dividing, and the
                // negation is written back into _Amount. 11000 gives tax -1000, _Amount "-11000"
                // and price -10000, and a second call for the same cancel flips the sign back.
                if (astrWorkGubun == "D8" || astrWorkGubun == "H2")
                {
                    _Tax = _Tax * -1;
                    _Amount = Convert.ToString(Convert.ToInt32(_Amount) * -1);
                }
                _Tax = _Tax / 11;
            }

            Int32 _price = System.Convert.ToInt32(_Amount.Trim().Replace(",", "")) - _Tax;
            // Com_Open takes COMPort as stored. A return of -1 skips printing, but Com_Close still
            // runs at the end.
            lngReturn = AuthComm.Com_Open(VariableMgr.KocesDeviceInfo.COMPort);
            AuthComm.Init();

            if (astrGubun.Equals("CC"))
            {
                lngCount = 2;
                SignOpen();
                _SignCreditID = "";
            }
            else
                lngCount = 1;
            
            if (lngReturn != -1)
            { 

                for (Int32 i = 0; i < lngCount; i++)
                {
                    AuthComm.FontBold("Y");
                    if (astrGubun.Equals("CC"))
                    {
                        if (astrWorkGubun.Equals("D7"))
                        {
                            if (i == 0)
                                AuthComm.PrintData("   신용카드 영수증 (가맹점용)");
                            else
                                AuthComm.PrintData("   신용카드 영수증 (고객용)");
                        }
                        else
                        {
                            if (i == 0)
                                AuthComm.PrintData("   신용카드 영수증 (가맹점용) - 취소");
                            else
                                AuthComm.PrintData("   신용카드 영수증 (고객용) - 취소");
                        }
                    }
                    else
                    {
                        if (astrWorkGubun.Equals("H1"))
                        {
                            AuthComm.PrintData("      현금 영수증 (소득공제)");
                        }
                        else
                            AuthComm.PrintData("      현금 영수증 (소득공제) - 취소");


                    }

                    AuthComm.FontBold("N");
                    AuthComm.Paperup("1");

                    AuthComm.PrintData("[병원명] " + VariableMgr.ClinicInfo.gClinicName);
                    // The business number needs at least ten characters, since it is cut into
                    // 3-2-5 groups without a length check.
                    AuthComm.PrintData("[사업자] " + VariableMgr.ClinicInfo.gBizNo.Substring(0, 3) + "-" + VariableMgr.ClinicInfo.gBizNo.Substring(3, 2) + "-" + VariableMgr.ClinicInfo.gBizNo.Substring(5, 5));
                    AuthComm.PrintData("[주  소] " + VariableMgr.ClinicInfo.gAddress);
                    AuthComm.PrintData("[대표자] " + VariableMgr.ClinicInfo.gChiefName + "        [TEL] " + VariableMgr.ClinicInfo.gTelNo);

                    // The trade timestamp is response bytes 17–30 and must be 14 characters in
                    // yyyyMMddHHmmss order.
                    String _strTradeDate = mfnStringTransfer(_Msg, 17, 14);
                    String _strTrade = String.Format("{0}년 {1}월 {2}일", _strTradeDate.Substring(0, 4), _strTradeDate.Substring(4, 2), _strTradeDate.Substring(6, 2)) + "  ";
                    _strTrade += String.Format("{0}:{1}:{2}", _strTradeDate.Substring(8, 2), _strTradeDate.Substring(10, 2), _strTradeDate.Substring(12, 2));
                    AuthComm.PrintData("[거래일] " + _strTrade);

                    AuthComm.PrintData("-----------------------------------------------");
                    AuthComm.FontSize("2", "W");
                    AuthComm.PrintData("  총  계");
                    AuthComm.DefaultFont();
                    AuthComm.PrintData("-----------------------------------------------");

                    AuthComm.PrintData("금      액 :" + String.Format("{0,34:N0}", _price));
                    AuthComm.PrintData("부  가  세 :" + String.Format("{0,34:N0}", _Tax));
                    AuthComm.PrintData("합계  금액 :" + String.Format("{0,34:N0}", (_price + _Tax)));
                    AuthComm.PrintData("-----------------------------------------------");

                    if (astrGubun.Equals("CC"))
                    {
                        if (astrWorkGubun.Equals("D7"))
                        {
                            //승인
                            AuthComm.PrintData("카드  종류 : " + mfnStringTransfer(_Msg, 169, 8));
                            // The card number must contain "=" with at least 12 characters before
                            // it; those 12 are printed followed by "****".
                            AuthComm.PrintData("카드  번호 : " + _CardNumber.Substring(0, _CardNumber.IndexOf("=")).Substring(0, 12) + "****");

                            if (_HalBu.Equals("00"))
                                AuthComm.PrintData("할부  개월 : 일시불");
                            else
                                AuthComm.PrintData("할부  개월 : " + _HalBu);

                            AuthComm.PrintData("승인  번호 : " + _AuthNumber);
                            AuthComm.PrintData("승인  일자 : " + _strTrade);
                        }
                        else
                        {
                            AuthComm.PrintData("카드  종류 : " + mfnStringTransfer(_Msg, 169, 8));
                            AuthComm.PrintData("카드  번호 : " + _CardNumber.Substring(0, _CardNumber.IndexOf("=")).Substring(0, 12) + "****");
                            if (_HalBu.Equals("00"))
                                AuthComm.PrintData("할부  개월 : 일시불");
                            else
                                AuthComm.PrintData("할부  개월 : " + _HalBu);
                            AuthComm.PrintData("원거래승인번호: " + _AuthNumber);

                            // The original trade date must hold at least 14 characters here, date
                            // and time, unlike the 8 used by the other builders.
                            _strTrade = String.Format("{0}년 {1}월 {2}일", _OriTradeDate.Substring(0, 4), _OriTradeDate.Substring(4, 2), _OriTradeDate.Substring(6, 2)) + "  ";
                            _strTrade += String.Format("{0}:{1}:{2}", _OriTradeDate.Substring(8, 2), _OriTradeDate.Substring(10, 2), _OriTradeDate.Substring(12, 2));

                            AuthComm.PrintData("원거래승인일자: " + _strTrade);
                        }
                    }
                    else
                    {
                        if (astrWorkGubun.Equals("H1"))
                        {
                            if (_CardNumber.Equals(""))
                                AuthComm.PrintData("  회원  번호 : " + _selectPatient.Ssn.Substring(0, 6) + "-*******");
                            else
                                AuthComm.PrintData("  회원  번호 : " + _CardNumber);

                            AuthComm.PrintData("승인  번호 : " + _AuthNumber);
                            AuthComm.PrintData("승인  일자 : " + _strTrade);
                            AuthComm.Paperup("1");
                            AuthComm.PrintData("(현금영수증 문의) Tel : 1544-2020");
                            AuthComm.PrintData("http://현금영수증.kr");
                        }
                        else
                        {

                            if (_CardNumber.Equals(""))
                                AuthComm.PrintData("  회원  번호 : " + _selectPatient.Ssn.Substring(0, 6) + "-*******");
                            else
                                AuthComm.PrintData("  회원  번호 : " + _CardNumber);

                            AuthComm.PrintData("원거래승인번호: " + _AuthNumber);

                            _strTrade = String.Format("{0}년 {1}월 {2}일", _OriTradeDate.Substring(0, 4), _OriTradeDate.Substring(4, 2), _OriTradeDate.Substring(6, 2)) + "  ";
                            _strTrade += String.Format("{0}:{1}:{2}", _OriTradeDate.Substring(8, 2), _OriTradeDate.Substring(10, 2), _OriTradeDate.Substring(12, 2));

                            AuthComm.PrintData("원거래승인일자: " + _strTrade);
                            AuthComm.Paperup("1");
                            AuthComm.PrintData("(현금영수증 문의) Tel : 1544-2020");
                            AuthComm.PrintData("http://현금영수증.kr");
                        }

                    }
                    AuthComm.PrintData("-----------------------------------------------");

                    // Card slips print the signature bitmap from the startup folder; cash slips
                    // feed three lines instead.
                    if (astrGubun.Equals("CC"))
                    {
                        //전표 sign 출력되도록 추가.
                        AuthComm.BMPPrint(Application.StartupPath + @"\Koces\outfile.bmp");
                    }
                    else
                    {
                        AuthComm.Paperup("3");
                    }
                    AuthComm.Papercut();
                }
            }

            AuthComm.Com_Close();
        }
        #endregion

        #region 무인식 영수증
        /// <summary>
        /// 무인식 영수증 (신규버전 대응 보류)
        /// </summary>
        /// <param name="adtReceipt"></param>
        /// <param name="adtPrint"></param>
        /// <param name="astrTreatDate"></param>
        /// <param name="astrPatientInfo"></param>
        public static void SimpleBillPrint(DataTable adtReceipt
            , DataTable adtPrint
            , String astrTreatDate
            , String astrPatientInfo)
        {
            // Prints a simple outpatient bill from the adtPrint rows and the first adtReceipt row.
            // Rows with any nonzero Price, UnionPrice, AllSelfPrice or NonPrice are printed,
            // ordered by Clause and then Gubun. Both totals start at 0 and change only when a
            // SubTotal row is printed.
            Int32 _TOTALPrice = 0; //환자부담 계
            Int32 _TOTALPrice2 = 0;//진료비 계
            // Opens COMPort+1 at 9600 baud; a nonzero return shows an error, closes the port and
            // prints nothing.
            Int64 lngReturn = AuthComm.InitializeCom(VariableMgr.KocesDeviceInfo.COMPort + 1, 9600);
            if (lngReturn != 0)
            {
                MessageBox.Show("포트번호 또는 포트속도 오류!", "간이영수증 출력중 오류");
                AuthComm.CloseComN();
            }
            else
            {
                AuthComm.FontBold("Y");
                AuthComm.FontSize("1", "H");
                AuthComm.FontSort("C");
                AuthComm.FontData("간이 외래 진료비 계산서.영수증");
                AuthComm.FontBold("N");
                AuthComm.FontDefault();
                AuthComm.FontSort("C");
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontData("환자등록번호       환자성명           진료일자 ");
                AuthComm.FontData(astrPatientInfo);
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontData("항목     본인부담   공단부담  전액본인   비급여");
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontSort("L");

                String _strPrint;
                DataRow[] dRows;
                dRows = adtPrint.Select("Price <> 0 OR UnionPrice <> 0 OR AllSelfPrice <> 0 OR NonPrice <> 0", "Clause,Gubun");
                foreach (DataRow tmpRow in dRows)
                {

                    #region 끝전처리, 합계, 총합계
                    // The "CutTotal" row is rewritten in place, inside adtPrint itself, as the
                    // rounding line: each amount becomes SubTotal's amount minus its own. SubTotal
                    // Price 12340 and CutTotal Price 12300 print 40. A SubTotal row must exist for
                    // the Select lookup's [0].
                    if (tmpRow["Name"].ToString().Equals("CutTotal"))  // 끝전처리
                    {
                        AuthComm.FontData("-----------------------------------------------");

                        tmpRow["Name"] = "끝수처리";

                        DataRow ORow = adtPrint.Select("Name = 'SubTotal'")[0];

                        tmpRow["Price"] = System.Convert.ToInt32(ORow["Price"]) - System.Convert.ToInt32(tmpRow["Price"]);
                        tmpRow["UnionPrice"] = System.Convert.ToInt32(ORow["UnionPrice"]) - System.Convert.ToInt32(tmpRow["UnionPrice"]);
                        tmpRow["TotSelf"] = System.Convert.ToInt32(ORow["TotSelf"]) - System.Convert.ToInt32(tmpRow["TotSelf"]);
                        tmpRow["NonPrice"] = System.Convert.ToInt32(ORow["NonPrice"]) - System.Convert.ToInt32(tmpRow["NonPrice"]);
                    }

                    if (tmpRow["Name"].ToString().Equals("SubTotal")) // subTotal
                    {
                        // Patient total = Price + NonPrice, and the bill total adds UnionPrice:
                        // Price 5000, NonPrice 2000 and UnionPrice 10000 give 7000 and 17000.
                        _TOTALPrice = System.Convert.ToInt32(tmpRow["Price"]) + System.Convert.ToInt32(tmpRow["NonPrice"]);
                        _TOTALPrice2 = _TOTALPrice + System.Convert.ToInt32(tmpRow["UnionPrice"]);

                        tmpRow["Name"] = "    합계";
                    }
                    else if (tmpRow["Name"].ToString().Equals("Total"))
                    {
                        //사용하지 않음.
                        continue;
                    }
                    #endregion

                    //인쇄
                    _strPrint = TxtFileMgr.AlignedString(tmpRow["Price"].ToString(), 9, "L");
                    _strPrint += TxtFileMgr.AlignedString(tmpRow["UnionPrice"].ToString(), 11, "L");
                    _strPrint += TxtFileMgr.AlignedString(tmpRow["TotSelf"].ToString(), 10, "L");
                    _strPrint += TxtFileMgr.AlignedString(tmpRow["NonPrice"].ToString(), 9, "L");

                    // Name in 8 columns, then the amounts in widths 9, 11, 10 and 9; the third
                    // column prints TotSelf, although the row filter tests AllSelfPrice.
                    AuthComm.FontData(TxtFileMgr.AlignedString(tmpRow["Name"].ToString(), 8, "R") + _strPrint);
                }
                AuthComm.FontSort("C"); // 폰트 정렬
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontSort("L"); // 폰트 정렬
                AuthComm.FontData("진료비총액 : " + _TOTALPrice2.ToString() + "원");
                AuthComm.FontData("환자부담총액 : " + _TOTALPrice.ToString() + "원");
                AuthComm.FontSort("C"); // 폰트 정렬
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontSort("L"); // 폰트 정렬
                // adtReceipt needs at least one row with TotalPrice, CardPrice, DCashPrice and
                // CashPrice columns.
                AuthComm.FontData("납부한 금액 : " + adtReceipt.Rows[0]["TotalPrice"].ToString() + "원");
                AuthComm.FontData("카드 " + adtReceipt.Rows[0]["CardPrice"].ToString() + "원     현영 " + adtReceipt.Rows[0]["DCashPrice"].ToString() + "원     현금 " + adtReceipt.Rows[0]["CashPrice"].ToString() + "원");
                AuthComm.FontSort("C"); // 폰트 정렬
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontSort("L"); // 폰트 정렬
                AuthComm.FontData("[상호명] " + VariableMgr.ClinicInfo.gClinicName);
                // The business number must have at least ten characters for the 3-2-5 cut.
                AuthComm.FontData("[사업자] " + VariableMgr.ClinicInfo.gBizNo.Substring(0, 3) + "-" + VariableMgr.ClinicInfo.gBizNo.Substring(3, 2) + "-" + VariableMgr.ClinicInfo.gBizNo.Substring(5, 5));
                AuthComm.FontData("[소재지] " + VariableMgr.ClinicInfo.gAddress);
                AuthComm.FontData("[전화번호] " + VariableMgr.ClinicInfo.gTelNo + TxtFileMgr.AlignedString("대표자 " + VariableMgr.ClinicInfo.gChiefName, 22, "L"));
                AuthComm.FontSort("C"); // 폰트 정렬
                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontSort("R"); // 폰트 정렬
                AuthComm.FontData("발행일시 " + System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString());
                AuthComm.CutPrint();
                AuthComm.CloseComN();
            }
        }

        public static void AppBillPrint(String astrAppDate
            , String astrAppTime
            , String astrName)
        {
            // Prints an appointment reminder slip on COMPort+1 at 9600 baud; a nonzero open result
            // shows an error and prints nothing.
            Int64 lngReturn = AuthComm.InitializeCom(VariableMgr.KocesDeviceInfo.COMPort + 1 , 9600);
            if (lngReturn != 0)
            {
                MessageBox.Show("포트번호 또는 포트속도 오류!", "예약 안내 출력중 오류");
                AuthComm.CloseComN();
            }
            else
            {
                //날짜변환
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture("ko-KR");
                // astrAppDate must parse under the current culture; only the formatting below uses
                // ko-KR for the day name.
                DateTime dt = Convert.ToDateTime(astrAppDate);
                String _strDate = dt.ToString("yyyy년 MM월 dd일 ddd요일", ci);

                //메시지
                String _strMsg = VariableMgr.KocesDeviceInfo.AppPrintMsg;

                //시간
                String _strTime = astrAppTime;
                int xx = 0;
                // When the time text is numeric after removing colons, it is reformatted as "tt
                // h:mm" in the current culture, since ci is not passed. Every colon then becomes
                // "시 " and "분" is appended. Under a Korean current culture "14:30" ends as "오후 2시
                // 30분"; non-numeric text only gets the colon replacement.
                if (Int32.TryParse(_strTime.Replace(":", ""), out xx))
                    _strTime = Convert.ToDateTime(_strTime).ToString("tt h:mm");

                _strTime = _strTime.Replace(":", "시 ") + "분";

                AuthComm.FontBold("N");
                AuthComm.FontSize("1", "H");
                AuthComm.FontSort("C");
                AuthComm.FontData("※" + astrName + "님 다음 예약 안내※");
                AuthComm.FontData(" ");

                AuthComm.FontBold("Y");
                AuthComm.FontSize("1", "B");
                AuthComm.FontSort("C");
                AuthComm.FontData(_strDate);
                AuthComm.FontData(_strTime);
                AuthComm.FontBold("N");
                AuthComm.FontDefault();

                AuthComm.FontSort("C");
                AuthComm.FontData(" ");
                AuthComm.FontData(_strMsg);
                AuthComm.FontData(" ");

                AuthComm.FontData("-----------------------------------------------");
                AuthComm.FontSize("1", "W");
                AuthComm.FontSort("L");
                AuthComm.FontData(VariableMgr.ClinicInfo.gClinicName);
                AuthComm.FontDefault();
                AuthComm.FontData("[전화] " + VariableMgr.ClinicInfo.gTelNo);
                AuthComm.FontData("[주소] " + VariableMgr.ClinicInfo.gAddress);
                AuthComm.FontSort("C");
                AuthComm.FontData("-----------------------------------------------");

                AuthComm.CutPrint();
                AuthComm.CloseComN();
            }

        }
        #endregion

        #region 원격 승인
        private static void mfnRemoteDataSave(String strSend, String strGubun)
        {
            // Creates the request row that the terminal PC picks up. The key is reset to -1 first.
            // The INSERT … SELECT copies ID, ReceiptDate and the summed TotalAmount of valid
            // CreditReceipt2 rows for _CreditID, with Result 0 and Type 3, and LAST_INSERT_ID
            // becomes mintRemoteKey for polling. Because the grouping includes WorkGubun, several
            // rows can be inserted, and MySQL's LAST_INSERT_ID then reports the first of them.
            mintRemoteKey = -1;

            String strQry = @"INSERT INTO CreditReceiptRemote (MacNo, ID, ReceiptDate, TreatDate, ReceiptPrice, Data, Result, Type, CreditReceiptID, ServiceGubun) 
                                SELECT @MacNo, ID, ReceiptDate, '', SUM(TotalAmount) as TotalAmount , @Data, 0, 3, @CreditReceiptID, @ServiceGubun FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID AND Valid = 'Y'
                                GROUP BY ID, ReceiptDate, CreditReceiptID, WorkGubun;

                                SELECT LAST_INSERT_ID();";

            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@MacNo", mstrRemoteMac));
            pList.Add(new MySqlParameter("@Data", strSend));
            pList.Add(new MySqlParameter("@CreditReceiptID", _CreditID));
            pList.Add(new MySqlParameter("@ServiceGubun", strGubun));

            DataTable dtKey = Sql.ExecuteData(strQry, pList);

            if (dtKey.Rows.Count > 0)
            {
                mintRemoteKey = Convert.ToInt32(dtKey.Rows[0][0].ToString());
                Util.Common.WriteLog("DataSave Key : " + mintRemoteKey.ToString());

            }
            else
            {
                // Without a key the poll cannot find its row, so the error is shown and mstrTemp
                // cleared.
                iProMessageBox.Show("원격 승인 요청 데이터 생성 중 오류발생", "Koces단말기원격승인");
                mstrTemp = "";
            }
        }

        /// <summary>
        /// Writes the outcome into the request row keyed by mintRemoteKey. Negative codes become
        /// Result 200 with a text, mapped for -1 to -13 and astrTemp for any other, and are logged.
        /// Zero or positive codes become Result 100 with astrTemp as Data, which CheckRemoteStatus
        /// hands back to the requester.
        /// </summary>
        private static void mfnUpdateRemote(Int32 artn, String astrTemp)
        {
            String _strResult = "";
            Int32 _intResult = 0;

            // 밴 응답 오류
            if (artn < 0)
            {
                switch (artn)
                {
                    case -1: _strResult = "데이터 없음";
                        break;
                    case -2: _strResult = "수신 오류";
                        break;
                    case -3: _strResult = "전송 오류";
                        break;
                    case -4: _strResult = "ACK 송신 오류";
                        break;
                    case -5: _strResult = "EOT 수신 오류";
                        break;
                    case -6: _strResult = "취소"; 
                        break;
                    case -7: _strResult = "미전송내역";
                        break;
                    case -8: _strResult = "단말기ID 오류";
                        break;
                    case -9: _strResult = "DCC Offer";
                        break;
                    case -10: _strResult = "RF 카드 인식";
                        break;
                    case -11: _strResult = "NAK 송신 오류";
                        break;
                    case -12: _strResult = "쓰레드 오류";
                        break;
                    case -13: _strResult = "타임아웃 종료";
                        break;
                    default : _strResult = astrTemp; 
                        break;
                }
                _intResult = 200;
                Util.Common.WriteLog("Resault Code : " + artn.ToString() + ", " + _strResult); 
            }
            else
            {
                _strResult = astrTemp;
                _intResult = 100;
            }

            String strQry = @"UPDATE CreditReceiptRemote SET Result = @Result, Data = @Data WHERE Seq = @Seq ";
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@Result", _intResult));
            pList.Add(new MySqlParameter("@Data", _strResult));
            pList.Add(new MySqlParameter("@Seq", mintRemoteKey));

            // The affected-row count is kept but not checked, so a key of -1 updates nothing
            // without any message.
            Int32 lngReturn = Sql.ExecuteNonQuery(strQry, pList);
        }

        /// <summary>
        /// Empty body.
        /// </summary>
        private static void mfnDeleteRemote()
        {

        }

        /// <summary>
        /// 응답 체크
        /// </summary>
        private static void CheckRemoteStatus()
        {
            // Reads the row for mintRemoteKey. Result 100 copies Data into mstrTemp and ends the
            // polling loop. Result 200 shows the error and keeps mstrTemp empty, so polling goes
            // on until the 30-second limit and can show the message again each second. Any other
            // value, such as 0 while pending, changes nothing; Rows[0] requires the row to exist.
            DataTable _dtResualt = Sql.ExecuteData(String.Format(@"SELECT Result, Data FROM CreditReceiptRemote WHERE Seq = {0}", mintRemoteKey));

            if (_dtResualt.Rows[0][0].ToString() == "100")
            {
                mstrTemp = _dtResualt.Rows[0][1].ToString();
            }
            else if (_dtResualt.Rows[0][0].ToString() == "200")
            {
                iProMessageBox.Show("Err : " + _dtResualt.Rows[0][1].ToString(), "Koces단말기원격승인");
                mstrTemp = "";
            }
        }
        #endregion

    }
}
