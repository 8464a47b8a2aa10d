/*
 * Private MySQL helpers for dbReceipt. Each one builds a single statement batch and passes it,
 * with the caller's parameter list, to Sql. Together they read issued receipt documents, upsert
 * card-terminal settings keyed by MAC address, and record terminal-approved card or cash payments
 * in CreditReceipt2 and Receipt. The methods share no state apart from Sql. Each relies on the
 * caller to supply every @-named parameter its text references. The two MAC-keyed setting saves
 * each switch off the other table's row for the same MAC when the saved row is enabled.
 */
using welroRen;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
        private DataTable getIssueReceiptList(List<MySqlParameter> param)
        {
            // ReceiptNo joins PrintDate and ReceiptNo with a hyphen. PrintGubun picks the first
            // label only when ChkEngPrint is an empty string. TreatDate formats both dates as
            // year-month-day, so a one-day treatment shows the same date on both sides of ' ~ '.
            // ClinicMemo is a constant text column, identical on every row.
            string mySql = @"SELECT FS00	, FU00	, FT00	, JS00	, JO00 , FS01	, FU01	, FT01	, JS01	, JO01
									, FS02	, FU02	, FT02	, JS02	, JO02 , FS03	, FU03	, FT03	, JS03	, JO03
									, FS04	, FU04	, FT04	, JS04	, JO04 , FS05	, FU05	, FT05	, JS05	, JO05
									, FS06	, FU06	, FT06	, JS06	, JO06 , FS07	, FU07	, FT07	, JS07	, JO07
									, FS08	, FU08	, FT08	, JS08	, JO08 , FS09	, FU09	, FT09	, JS09	, JO09
									, FS10	, FU10	, FT10	, JS10	, JO10 , FS11	, FU11	, FT11	, JS11	, JO11
									, FS12	, FU12	, FT12	, JS12	, JO12 , FS13	, FU13	, FT13	, JS13	, JO13
									, FS14	, FU14	, FT14	, JS14	, JO14 , FS15	, FU15	, FT15	, JS15	, JO15
									, FS16	, FU16	, FT16	, JS16	, JO16 , FS17	, FU17	, FT17	, JS17	, JO17
									, FS18	, FU18	, FT18	, JS18	, JO18 , FS19	, FU19	, FT19	, JS19	, JO19
									, FS20	, FU20	, FT20	, JS20	, JO20 , FS21	, FU21	, FT21	, JS21	, JO21
									, FS22	, FU22	, FT22	, JS22	, JO22 , FS23	, FU23	, FT23	, JS23	, JO23
									, FS24	, FU24	, FT24	, JS24	, JO24 , FS25	, FU25	, FT25	, JS25	, JO25
									, FS26	, FU26	, FT26	, JS26	, JO26 , FS27	, FU27	, FT27	, JS27	, JO27
									, CONCAT(PrintDate ,'-', ReceiptNo)	AS ReceiptNo
									, CASE WHEN ChkEngPrint = '' THEN '일반영수증' ELSE '영문영수증' END AS PrintGubun
									, CONCAT(Date_Format(TreatDateF, '%Y-%m-%d') , ' ~ ' , Date_Format(TreatDateT, '%Y-%m-%d')) AS TreatDate
									, Date_Format(PrintDate, '%Y-%m-%d')	AS PrintDate
									, Seq			, ID				, TreatDept		, PaientGubun
									, TotalFee		, SelfFee			, AlreadyFee	, RealFee		, CardFee
									, CashReceiptFee, CashFee			, VatFee		, DefaultFee	, CashReceiptNo , CashReceiptApprove
									, ChkTreatYa	, ChkTreatSelect	, ChkClinicKind	, ChkEngPrint
									, Et01Title		, Et02Title			, Et03Title		, PatientMemo
									, '※진료항목에서 기재한 본인부담금 각각의 합이 상단에 기재되는 ""환자부담 총액""에서 표시되는 금액과 단수 처리과정에서 오차가 있을수 있습니다.' ClinicMemo
									, DoctorID
								  FROM Document2
								 WHERE ID = @iID		
								   AND Valid = 'Y'; ";

            // Only rows with Valid = 'Y' are read, so invalidated documents never appear here.
            DataTable dt = Sql.ExecuteData(mySql, param);
            return dt;
        }

        private int SaveKocesICSetting(List<MySqlParameter> param)
        {
            string mySql = @"INSERT INTO CreditICSetting  ( MacAddress, Comport, Valid, PrintNew, PrintGubun, AppPrintMsg, Gubun, PrintCnt, SignCOMPort)
								VALUES (@iMAC, IFNULL(@iCOMPort,0), @iUseYN, @iPrintNew, @iPrintGubun, @iAppPrintMsg, @iGubun, @iPrintCnt, @iSignCOMPort)
								ON DUPLICATE KEY -- 같은 mac주소 데이터 있으면 UPDATE
								UPDATE Comport = IFNULL(@iCOMPort,0),
									   Valid = @iUseYN,
									   PrintNew =  @iPrintNew,
									   PrintGubun = @iPrintGubun,
									   AppPrintMsg = @iAppPrintMsg,
									   Gubun = @iGubun,
									   PrintCnt = @iPrintCnt,
									   SignCOMPort = @iSignCOMPort;

								UPDATE CreditICSetting3 -- NICE 설정 있으면 미사용처리
								   SET Valid = 'N'
								 WHERE @iUseYN = 'Y' AND MacAddress = @iMAC; ";

            // idx is whatever Sql.ExecuteNonQuery reports for the two-statement batch as a whole.
            int idx = Sql.ExecuteNonQuery(mySql, param);
            return idx;
        }

        /// <summary>
        /// The update branch uses VALUES(col), so a duplicate key overwrites every listed column
        /// with the values just offered. No MAC column is written here, so the table's own unique
        /// key decides which row is replaced. Unlike the MAC-keyed saves, COMPort has no IFNULL
        /// fallback.
        /// </summary>
        private int SaveKocesSetting(List<MySqlParameter> param)
        {
            string mySql = @"INSERT INTO CreditDeviceSetting2 ( UseYN ,  ServerIP ,  Port ,  COMPort ,  SignCOMPort ,  SignPad ,  DeviceNo ,  SerialNo ,  SignPadUseYN,  OnlyCashYN)
								VALUES( @iUseYN, @iServerIP, @iPort, @iCOMPort, @iSignCOMPort, @iSignPad, @iDeviceNo, @iSerialNo, @iSignPadUseYN, @iOnlyCashYN)
								ON DUPLICATE KEY -- 이미 내역 있으면
								UPDATE UseYN = VALUES(UseYN)
										,  ServerIP = VALUES(ServerIP)
										,  Port     = VALUES(Port)
										,  COMPort  = VALUES(COMPort)
										,  SignCOMPort = VALUES(SignCOMPort)
										,  SignPad  = VALUES(SignPad)
										,  DeviceNo = VALUES(DeviceNo)
										,  SerialNo = VALUES(SerialNo)
										,  SignPadUseYN = VALUES(SignPadUseYN)
										,  OnlyCashYN = VALUES(OnlyCashYN);";

            int idx = Sql.ExecuteNonQuery(mySql, param);
            return idx;
        }

        private int SaveNICESetting(List<MySqlParameter> param)
        {
            string mySql = @"INSERT INTO CreditICSetting3 ( MacAddress, Comport, CATID, PGCATID, AppPrintMsg, Valid)
								VALUES (@iNICEMAC, IFNULL(@iNICECOMPort,0), @iNICECATID, @iNICEPGCATID, @iNICEAppPrintMsg, @iNICEUseYN)
								ON DUPLICATE KEY -- 이미 같은 MAC 데이터 있으면
								UPDATE Comport = IFNULL(@iNICECOMPort,0),
									   Valid = @iNICEUseYN,
									   CATID = @iNICECATID,
									   PGCATID =  @iNICEPGCATID,
									   AppPrintMsg = @iNICEAppPrintMsg;
								
								UPDATE CreditICSetting -- Koces 설정 있으면 미사용처리
								   SET Valid = 'N'
								 WHERE @iNICEUseYN = 'Y' AND MacAddress = @iMAC; ";

            int idx = Sql.ExecuteNonQuery(mySql, param);
            return idx;
        }

        // 신용수납 저장
        private int PatientCreditReceiptSave(List<MySqlParameter> param, DataTable dtsave)
        {
            string mySql = string.Empty;
            int idx = Sql.ExecuteNonQuery(mySql, param);
            return idx;
        }

        /// <summary>
        /// First looks for an existing CreditReceipt2 row with the same approval number, trade date
        /// and work type. If that lookup yields a value above zero, the method returns -1 and
        /// inserts nothing, so a repeated approval is not stored twice. Otherwise it inserts and
        /// returns what ExecuteInsertReturnID gives for the insert.
        /// </summary>
        private int getCreditReceiptKey(List<MySqlParameter> param)
        {
            string mySql = @"SELECT CreditReceiptID FROM CreditReceipt2 WHERE ConfirmNum = @iConfirmNum AND TradeDate = @iTradeDate AND WorkGubun = @iWorkGubun; ";

            int iRxKey = Sql.ExecuteInsertReturnID(mySql, param);
            if (iRxKey > 0) return -1;

            // Several stored values are derived rather than passed through. Amount is TotalAmount
            // minus TAX, so 11000 and 1000 give 10000. NoTaxFlag is 'N' only when TAX is 0. An
            // empty HalbuMonth is stored as '00'. For service type 'CB', CardName and CardCode are
            // blank. Otherwise CardName is looked up in EtcCode under SystemID 'RX' and kind
            // 'K02'. DeviceGubun becomes 'K' or 'N' according to which WorkGubun list matches, and
            // '' for any other code. TaxFreeAmount is tested against @wTAX, a separate parameter
            // the caller must also bind.
            mySql = @"INSERT INTO CreditReceipt2(ReceiptID, ID, ReceiptNote, ReceiptDate, TradeDate, TradeTime, ConfirmDate, ConfirmTime
														, ConfirmNum, ServiceGubun, WorkGubun, CardInputType, CardNumber, CardName, HalbuMonth, Amount, TAX, TotalAmount
														, OriCreditReceiptID, OriRequest, OriReturn, CashBillType, DSCUsedYN, ReturnMsg, NoTaxFlag
														, Valid, AddId, AddDate, TaxFreeAmount, CardCode, DeviceGubun)
							   SELECT '' -- 1
									, @iID
									, '단말기승인' 
									, @iReceiptDate
									, @iTradeDate
									, @iTradeTime
									, @iConfirmDate
									, @iConfirmTime
									-- 2
									, @iConfirmNum
									, @iServiceGubun
									, @iWorkGubun
									, @iCardInputType
									, @iCardNumber
									, CASE WHEN @iServiceGubun = 'CB' THEN ''
										   ELSE (SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND Codekind = 'K02' AND Code = @iCardCode) END -- @iCardName
									, CASE WHEN @iHalbuMonth = '' THEN '00' ELSE @iHalbuMonth END -- 할부개월 지운채로 승인하는경우 재출력 안됨.
									, CAST(@iTotalAmount - @iTAX as signed) -- @iAmount
									, @iTAX
									, @iTotalAmount
									-- 3
									, ''-- OriCreditReceiptID
									, ''-- OriRequest
									, ''-- OriReturn
									, @iCashBillType
									, 'Y'-- DSCUsedYN
									, CONCAT('iPRO ' , @iTID , @iIssuerName , @iCompanyNo) -- @iReturnMsg
									, CASE WHEN @iTAX = 0 THEN 'N' ELSE 'Y' END -- @iNoTaxFlag
									-- 4
									, 'Y'
									, @iUserID
									, NOW()
									,CASE WHEN @wTAX = 0 THEN @iTaxFreeAmount ELSE 0 END -- @iTaxFreeAmount
									,CASE WHEN @iServiceGubun = 'CB' THEN '' ELSE @iCardCode END -- 매입사코드
									,CASE WHEN @iWorkGubun IN ('G1','G2','G3','G4','F1','F2','D7','D8','H1','H2','H3','H4') THEN 'K' 
										 WHEN @iWorkGubun IN ('D1','D2','D3','D4') THEN 'N'
										 ELSE '' END;";

            // The value returned here is passed straight to the caller.
            int key = Sql.ExecuteInsertReturnID(mySql, param);
            return key;
        }

        private int UpdateReceiptCredit(List<MySqlParameter> param)
        {
            string mySql = @"INSERT INTO Receipt(ID, ReceiptDate, TreatDate, DoctorId, 
													ReceiptCode, Note, ReceiptPrice, CashPrice, CardPrice, 
													OnlinePrice, CardFeePrice, DiscountRate, DiscountPrice, AddDisPrice, 
													PlanId, CardCode, Done, CD, Singo, 
													Singoed, PrePrice, CloseDate, CloseId, CancelNote,
													CancelDate, CancelId, HealthApp, InsPrice, NonInsPrice, Receiptor, 
													TreatGubun,  Valid, AddId, AddDate, UpdId, UpdDate, 
													ExceptCash, ExceptCard, ExceptOnline,C34,DiscountGubun,
													InsSelfPrice, NonTreatPrice, NonEtcPrice, ChargeChk,  NonEtcName,
													BeautiPrice, BeautiVat, SubstractKey, GalreriaTreatId,ItemsCode, SubstractSelfPrice, CreditReceiptID, SignSeq, HealthAppPrice) 
							SELECT ID, ReceiptDate, TreatDate, DoctorId, 
									ReceiptCode, CONCAT('[단말기승인]', Note), ReceiptPrice, CashPrice, CardPrice, 
									OnlinePrice, CardFeePrice, DiscountRate, DiscountPrice, AddDisPrice, 
									PlanId, CardCode, CASE WHEN @iServiceGubun = 'CB' THEN 'Y' ELSE Done END, CD, Singo, 
									Singoed, PrePrice, CloseDate, CloseId, CancelNote,
									CancelDate, CancelId, HealthApp, InsPrice, NonInsPrice, Receiptor, 
									TreatGubun, 'Y', @iUserID, NOW(), '', CONVERT('1900-01-01', Datetime), 
									ExceptCash, ExceptCard, ExceptOnline,C34,DiscountGubun,
									InsSelfPrice, NonTreatPrice, NonEtcPrice, ChargeChk,  NonEtcName,
									BeautiPrice, BeautiVat, SubstractKey, GalreriaTreatId,ItemsCode, SubstractSelfPrice, @iCreditReceiptID, SignSeq, HealthAppPrice
							  FROM Receipt
							 WHERE ReceiptKey = @iReceiptKey;
   
							UPDATE Receipt  
							   SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW()
							 WHERE ReceiptKey = @iReceiptKey;";
            // Despite its name, receiptKey holds the ExecuteNonQuery result for the batch, not a
            // new key.
            int receiptKey = Sql.ExecuteNonQuery(mySql, param);
            return receiptKey;
        }

    }
}
