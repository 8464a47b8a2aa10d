/*
 * Database reads and writes for health-app approvals, outstanding balances, negative receipts,
 * receipt-close checks and card/cash receipt details; each method builds a MySQL statement and
 * runs it through Sql with the caller's parameter list. Every value reaches the SQL as a
 * parameter; C# only picks which fixed WHERE text to append. InsertHealthApp is the only method
 * that changes the list, adding @iReceiptId after it creates a Receipt row. That Receipt row is
 * written with HealthApp = 'Y', which is the flag CancelHealthApp matches when it invalidates the
 * receipt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Xml.Linq;
using System.Windows.Forms;

using welroRen;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Runtime.Remoting.Channels;

namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
        /// <summary>
        /// Lists approval rows joined to their patients. Amount columns come back as 0 whenever
        /// DentFlag is set, and DentFlag 'D' or 'I' is turned into a display label. Only valid rows
        /// on both sides are returned.
        /// </summary>
        private DataTable getApprovalList(List<MySqlParameter> param)
        {
            string strQuery = @"
            -- 환자개인정보
    SELECT a.ChartID
		 , a.Name
         , b.CfhcCfrNo
         , CASE WHEN IFNULL(b.DentFlag, '') = '' THEN b.SelfPartMoney ELSE 0 END SelfPartMoney
         , CASE WHEN IFNULL(b.DentFlag,'') = '' THEN b.HealthMoney ELSE 0 END HealthMoney
         , CASE WHEN IFNULL(b.DentFlag,'') = '' THEN b.HealthBalance ELSE 0 END HealthBalance
         , date_format(b.AddDate, '%Y-%m-%d')               AppDate
         ,  date_format(b.CancelDate, '%Y-%m-%d')          CancelDate
         ,  date_format(b.TreatDate, '%Y-%m-%d')             TreatDate
         , b.ReceiptID
         , a.ID
         , CASE WHEN b.DentFlag = 'D' THEN '틀니'
                WHEN b.DentFlag = 'I' THEN '임플란트' ELSE '' END AS DentFlag
      FROM Patient a
      JOIN HealthApp b
        ON(a.ID = b.ID)
     WHERE ";
            // @iDateFlag must be in the list, because FirstOrDefault yields null when it is absent
            // and reading Value would then throw. 'T' filters on TreatDate, 'C' on CancelDate, and
            // any other value on AppDate, so both @iAppDAteF and @iAppDAteT are always needed.
            if ((param.Where(p => p.ParameterName == "@iDateFlag")).FirstOrDefault().Value.ToString().Equals("T"))
                strQuery += " b.TreatDate BETWEEN @iAppDAteF AND @iAppDAteT ";
            else if ((param.Where(p => p.ParameterName == "@iDateFlag")).FirstOrDefault().Value.ToString().Equals("C"))
                strQuery += " b.CancelDate BETWEEN @iAppDAteF AND @iAppDAteT ";
            else
                strQuery += " b.AppDate BETWEEN @iAppDAteF AND @iAppDAteT ";

            // An empty @iID or @iCancelFlag disables that filter by comparing the column with
            // itself. For example, with @iID = '' the test becomes a.ID = a.ID, which keeps every
            // row whose ID is not null.
            strQuery += @" AND a.Valid = 'Y'       AND b.Valid = 'Y'
       AND a.ID = CASE WHEN @iID<> '' THEN @iID ELSE a.ID END
       AND b.CancelFlag  = CASE WHEN @iCancelFlag <> '' THEN @iCancelFlag ELSE b.CancelFlag END ; ";

            return Sql.ExecuteData(strQuery, param);
        }

        private DataSet getApprovalTreat(List<MySqlParameter> param)
        {
            // DCode takes the first non-empty value among MAX(DCode), MAX(DCode2) and MAX(DCode3),
            // in that order. SelfFee has NonInsuranceAmount taken off, so 50000 with 20000
            // non-insured gives 30000. Only days whose UnionType is 4 to 8 are included.
            string strQuery = @"select a.Id, a.TreatDate, 
										CASE WHEN c.ItemsCode LIKE 'UA%' THEN 'D'  
											 WHEN c.ItemsCode LIKE 'UB%' THEN 'I'  
											 WHEN c.ItemsCode LIKE 'U15%' THEN 'D2'  
											 ELSE 'A' END as Gubun,
									   a.TotalTreatFee, a.SelfFee - a.NonInsuranceAmount as SelfFee, a.UnionFee,
									   CASE WHEN IFNULL(MAX(b.DCode),'') != '' THEN MAX(b.DCode)
										   WHEN IFNULL(MAX(b.DCode2),'') != '' THEN MAX(b.DCode2)
										   WHEN IFNULL(MAX(b.DCode3),'') != '' THEN MAX(b.DCode3)
									   ELSE '' END as DCode,
									   a.GalreriaDayID,
									   MAX(b.DoctorID) as DoctorID
									  from GalreriaTreatDay a
									  JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID and b.Valid = 'Y'
									  JOIN GalreriaTreatDetail c ON b.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID and c.Valid = 'Y'
									where a.ID = @iID
									  and a.TreatDate = @iTreatDate
									  and a.Valid = 'Y'
									  and a.UnionType IN ('4', '5', '6', '7', '8')
									Group by a.ID, a.TreatDate, a.GalreriaDayID,
											 CASE WHEN c.ItemsCode LIKE 'UA%' THEN 'D'  
											 WHEN c.ItemsCode LIKE 'UB%' THEN 'I'  
											 WHEN c.ItemsCode LIKE 'U15%' THEN 'D2'  
											 ELSE 'G' END;
         
									SELECT Seq
									  FROM Prescription
									WHERE ID = @iID 
									  AND TreatDate = @iTreatDate
									  AND Valid = 'Y'
									  AND TxDiv IN ('001', '002')
									  AND MediPayDiv NOT IN (0, 1, 4, 6, 7);";

            return Sql.ExecuteDataSet(strQuery, param);
        }

        /// <summary>
        /// Records one health-app approval and returns the ExecuteNonQuery result of the HealthApp
        /// insert, or -1 if the receipt insert did not yield an ID.
        /// </summary>
        private int InsertHealthApp(List<MySqlParameter> param)
        {
            string strQuery = "";
            int receiptId = -1;

            // A Receipt row is created first only when @iHealthMoney is neither "0" nor "" and
            // @iDentGubun is "". In every other case no receipt is written, and the HealthApp
            // insert uses whatever @iReceiptId the caller put in the list. First() throws if any
            // of these two parameters is missing.
            if (!param.Where(p => p.ParameterName == "@iHealthMoney").First().Value.ToString().Equals("0") &&
                !param.Where(p => p.ParameterName == "@iHealthMoney").First().Value.ToString().Equals("") && param.Where(p => p.ParameterName == "@iDentGubun").First().Value.ToString().Equals(""))
            {
                // @wDoctorID takes the doctor of the first treatment line, by GalreriaTreatID, that is
                // not a UA/UB/U15 item; it is used only when @iDoctorId is empty, and keeps any
                // earlier value when no line matches.
                strQuery = @"	SELECT DoctorID INTO @wDoctorID
							  FROM GalreriaTreatNum a
							  JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID and a.GalreriaTreatID = b.GalreriaTreatID and b.Valid = 'Y'
							WHERE a.Valid ='Y'
							  AND a.GalreriaDayID = @iGalreriaDayId
							  and b.InsuranceDiv != '4' and b.MediPayDiv != '4'
							  and LEFT(b.ItemsCode, 2) NOT IN ('UA', 'UB')
							  and LEFT(b.ItemsCode, 3) != 'U15'
							ORDER BY a.GalreriaTreatID LIMIT 1 ;

						INSERT INTO Receipt( ID,ReceiptDate,TreatDate,DoctorId,ReceiptCode,ReceiptPrice,CardCode,CardPrice,CardFeePrice,CashPrice,OnlinePrice,DiscountRate,DiscountPrice,DiscountGubun,AddDisPrice,
											 HealthApp,Singo,Done,BeautiPrice,BeautiVat,PlanID,Note,PrePrice,CloseDate,CloseId,CancelDate,CancelId,CancelNote,Receiptor,TreatGubun,ReceiptGroup,
											 InsPrice,NonInsPrice,Valid,AddId,AddDate,UpdId,UpdDate,InsCustomChk,InsSelfPrice,NonTreatPrice,C34,NonEtcPrice,NonEtcName,CD,HPrice,Singoed,AutoSingoed,
											 ExceptCash,ExceptCard,ExceptOnline,ChargeChk,SubstractKey,GalreriaTreatId,ItemsCode,SubstractSelfPrice,CreditReceiptID,KioskReceiptID,SignSeq,HealthAppPrice	 )

							VALUES ( @iID, @iReceiptDate, @iTreatDate, CASE WHEN @iDoctorId = '' THEN @wDoctorID ELSE @iDoctorId END, '001', @iHealthMoney, '', 0, 0, 0, 0, 0, 0, '', 0,
									 'Y', 'N', 'N', 0, 0, '', '진료비수납(건생비차감승인)', 0, '', '', '', '', '', @iDoctorId2, '00', '',
									 @iHealthMoney, 0, 'Y', @iUserId, NOW(), '', CONVERT('1900-01-01', DateTime), 'N', @iInsSelfPrice, 0, -1, 0, '', '', 0, 'N', 'N', 
									 0, 0, 0, '', '', @iGalreriaDayId, '', 0, '0', '0', -1, @iHealthMoney) ;  ";

                // The receipt stores @iHealthMoney as ReceiptPrice, InsPrice and HealthAppPrice,
                // uses ReceiptCode '001' and sets HealthApp = 'Y'. The DoctorId column falls back
                // to @wDoctorID only when @iDoctorId is ''.
                receiptId = Sql.ExecuteInsertReturnID(strQuery, param);

                // Adding @iReceiptId to the caller's list is what links the HealthApp row to the
                // new receipt. The caller still holds this extra parameter after the call, so
                // reusing the list would send it again.
                if (receiptId > 0)
                    param.Add(new MySqlParameter("@iReceiptId", receiptId));
                else
                    return -1;
            }


            // The approval is stored with AppDate = @iTreatDate and TreatID = @iGalreriaDayId. It
            // always starts with CancelFlag 'N', the value CancelHealthApp looks for.
            strQuery = " \r\n\t" + @"INSERT INTO HealthApp(CfhcCfrNo, ID, AppDate, AppFlag, SelfPartMoney, HealthMoney, HealthBalance, MessageCode, Message, MsgType
						, ClientInfo, OperatorSsn, TreatID, ReceiptID, CancelFlag, DentFlag, Valid , AddId, AddDate, UpdId, UpdDate)
	VALUES ( @iCfhcCfrNo
           , @iID
           , @iTreatDate
           , @iAppFlag
           , @iSelfPartMoney
           , @iHealthMoney
           , @iHealthBalance
           , @iMessageCode
           , @iMessage
           , @iMsgType
           , @iClientInfo
           , @iOperatorSsn
           , @iGalreriaDayId
           , @iReceiptId
           , 'N' 
           , @iDentGubun
           , 'Y'
		   , @iUserId
           , Now()
           , ''
           , Now() )  ";

            return Sql.ExecuteNonQuery(strQuery, param);
        }


        /// <summary>
        /// Cancels an approval and invalidates its receipt in one batch, returning the
        /// ExecuteNonQuery result.
        /// </summary>
        private int CancelHealthApp(List<MySqlParameter> param)
        {
            // Only approvals still flagged 'N' are touched, so running this twice leaves the first
            // CancelDate unchanged. The Receipt update is limited to rows with HealthApp = 'Y', so
            // a plain receipt with the same key is not invalidated.
            string strQuery = @"
	UPDATE HealthApp
	   SET CancelFlag = 'Y'
		 , CancelDate = date_format(Now(), '%Y%m%d')
         , UpdId      = @iUserID
         , UpdDate    = Now()
	 WHERE CfhcCfrNo  = @iCfhcCfrNo
	   AND CancelFlag = 'N';
	-- 진료비내역 수정
	UPDATE Receipt
	   SET Valid      = 'N'
		 , UpdId      = @iUserID
		 , UpdDate    = Now()
	 WHERE ReceiptKey  = @iReceiptID
	   AND HealthApp  = 'Y'; ";

            return Sql.ExecuteNonQuery(strQuery, param);
        }



        private DataTable getMisuList(List<MySqlParameter> param)
        {
            // Treatment days add SelfFee as charges. Receipts add NonEtcPrice as charges, and they
            // add ReceiptPrice and discounts only when EtcCode Desc1 is null or 'Y'; the LEFT JOIN
            // means a code missing from EtcCode also counts. With @iGubun = 0 the balance comes
            // from fn_PatientMisu instead of the range sums. Example: SelfFee 30000 and one
            // counted receipt of 20000 with NonEtcPrice 0 and discount 2000 give Misu 10000,
            // TotalTreat 30000 and TotalReceipt 18000.
            string strQuery = @"
    SELECT a.ChartID
		 , a.ID
         , a.Name
         , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.DoctorID), '') AS Doctor
         , LTRIM(RTRIM(a.CellPhone))					   AS CellPhone
         , Temp.Misu								   AS Misu
         , ReceiptDate
         , TreatDate
         , IFNULL(Temp.TotalReceipt, 0)		AS TotalReceipt
         , IFNULL(Temp.TotalTreat, 0)		AS TotalTreat
         , IFNULL(Temp.TotalDiscount, 0)	AS TotalDiscount  
	  FROM Patient a
	  JOIN
			   (SELECT CASE WHEN @iGubun = 0 THEN fn_PatientMisu(ID, '99999999') 
                                        ELSE SUM(Price) - SUM(ReceiptPrice)	END AS Misu
					 , SUM(ReceiptPrice) - SUM(Discount)AS TotalReceipt
					 , SUM(Price)						AS TotalTreat
					 , SUM(Discount)	AS TotalDiscount
                     , MAX(date_format(IFNULL(ReceiptDate, ''), '%Y-%m-%d')) ReceiptDate
                     , MAX(date_format(TreatDate, '%Y-%m-%d'))   TreatDate
					 , ID
				  FROM (
						SELECT a.ID
							 , SelfFee                  AS Price
							 , 0						    AS ReceiptPrice
							 , 0					   	AS Discount
                             , '' ReceiptDate
                             , x.TreatDate
						  FROM Patient a
						  JOIN GalreriaTreatDay x
							ON a.ID = x.ID AND TreatDate BETWEEN @iDateF AND @iDateT 
						 WHERE x.Valid = 'Y'
                           
					UNION ALL

						SELECT ID
							 , NonEtcPrice
							 , CASE WHEN IFNULL(Desc1, 'Y') = 'Y' THEN ReceiptPrice ELSE 0 END ReceiptPrice 
							 , CASE WHEN IFNULL(Desc1, 'Y') = 'Y' THEN DiscountPrice + AddDisPrice ELSE 0 END AS Discount
                             , ReceiptDate
                             , TreatDate
						  FROM Receipt a LEFT JOIN EtcCode X ON SystemId = 'RX' AND CodeKind = 'B01' AND a.ReceiptCode = x.Code 
						 WHERE a.TreatDate BETWEEN @iDateF AND @iDateT 
                           AND a.Valid = 'Y'  ) Tmp
				GROUP BY ID) Temp
		ON a.ID = Temp.ID
	 WHERE a.Valid = 'Y'
	   AND Temp.Misu <> 0  ORDER BY a.ChartID  ;  ";

            return Sql.ExecuteData(strQuery, param);
        }

        /// <summary>
        /// Returns receipts with a negative ReceiptPrice. Type is taken from the first non-zero
        /// amount among cash, card and online, in that order. CR/LF pairs in Note are replaced by
        /// spaces so each note fits on one line.
        /// </summary>
        private DataTable getReceiptReturnList(List<MySqlParameter> param)
        {
            string strQuery = @"
			SELECT 
				  a.ChartId
				, a.Name
				,  date_format(b.ReceiptDate, '%Y-%m-%d')    AS ReceiptDate
				,  date_format(b.TreatDate, '%Y-%m-%d')    AS TreatDate
				 , IFNULL((SELECT Name  FROM Doctor  WHERE DoctorID = b.DoctorId), '') AS Doctor
				 , IFNULL((SELECT Name  FROM Doctor  WHERE DoctorID = b.Receiptor), '') AS Receiptor
				 , b.ReceiptPrice



				 , REPLACE(IFNULL(b.Note,''),  CONCAT( CHAR(13),CHAR(10)), ' ') Note
                 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01'  AND Code = b.ReceiptCode ) , '') ReceiptCode
                 , CASE WHEN CashPrice <> 0 THEN '현금'
                             WHEN CardPrice <> 0 THEN '카드'
                             WHEN OnlinePrice <> 0 THEN '온라인' ELSE '' END  As Type
                 , CASE WHEN b.CardCode = '00' THEN '제로페이'
                             ELSE IFNULL((SELECT CardName FROM CreditCard x WHERE x.CardCode = b.CardCode), '')  END CardName
				 , b.BeautiVat
                 , Singo

				 , a.ID
				 , CASE WHEN IFNULL(b.PlanID,'') <> '' THEN 	'Y' ELSE 'N' END AS isPlan
                 , ReceiptKey     

			FROM 
				Patient a
				JOIN Receipt b ON a.ID = b.ID   ";
            // @iGubun must be present. The value "2" filters by TreatDate and any other value
            // filters by ReceiptDate.
            if ((param.Where(p => p.ParameterName == "@iGubun")).FirstOrDefault().Value.ToString().Equals("2"))
                strQuery += "WHERE  b.TreatDate BETWEEN @iDateF AND @iDateT ";
            else
                strQuery += "WHERE  b.ReceiptDate BETWEEN @iDateF AND @iDateT ";

            strQuery += " AND ReceiptPrice< 0 ;  ";
            return Sql.ExecuteData(strQuery, param);
        }


        private DataTable getReceiptClose(List<MySqlParameter> param)
        {
            string strQuery = @"SELECT 'X' FROM ReceiptClose WHERE 
                                      ReceiptDate = @ReceiptDate AND Valid = 'Y' ;";
            return Sql.ExecuteData(strQuery, param);
        }

        private DataTable getReceiptCard(List<MySqlParameter> param)
        {
            // ConfirmPrice is TotalAmount minus a non-zero CardFeePrice. Card numbers come back
            // with spaces removed, and a number already containing '*' is returned as is. For a
            // credit card, the first six characters are followed by stars. A plain number shorter
            // than 13 characters keeps its first 3 and last length-7 characters around '****', so
            // an 11-digit value shows 3 + **** + 4. Rows are ordered with fee rows first, then
            // rows whose patient matches the receipt's ID, then by ReceiptKey.
            string strQuery = @"

SELECT C.ChartId
	 , C.Name			AS PatientName 
	 , date_format(B.ReceiptDate, '%Y-%m-%d')	AS ReceiptDate
	 , date_format(A.ConfirmDate, '%Y-%m-%d')	AS ConfirmDate
	 , CASE WHEN IFNULL(b.CardFeePrice,0) <> 0 THEN A.TotalAmount - b.CardFeePrice
			ELSE A.TotalAmount END AS ConfirmPrice
	 , REPLACE(A.ConfirmNum,' ','') AS ConfirmNum
	 , CASE WHEN A.ServiceGubun = 'CC' THEN REPLACE(A.CardName,' ','') ELSE '현금영수증' END AS CardType
	 , CASE WHEN REPLACE(IFNULL(A.CardNumber,''),' ','') = '' THEN ''
			WHEN A.CardNumber LIKE '%*%' THEN REPLACE(A.CardNumber,' ','')
			ELSE CASE WHEN A.ServiceGubun = 'CC' -- 신용카드
					  THEN concat((CASE WHEN LENGTH(REPLACE(A.CardNumber,' ','')) >= 6 
							     THEN LEFT(REPLACE(A.CardNumber,' ',''),6) 
							     ELSE REPLACE(A.CardNumber,' ','') END) , '**********' )
					  WHEN A.CardNumber LIKE '1544%' -- 현영카드
					  THEN REPLACE(A.CardNumber,' ','') + '*****' 
					  WHEN REPLACE(A.CardNumber,' ','') = '0100001234' 
					  THEN '자진발급'
					  WHEN LENGTH(REPLACE(A.CardNumber,' ','')) < 13 -- 핸드폰번호  
					  THEN concat(LEFT(REPLACE(A.CardNumber,' ',''),3) , '****' , RIGHT(REPLACE(A.CardNumber,' ',''),(LENGTH(REPLACE(A.CardNumber,' ','')) - 7)))
					  ELSE LEFT(REPLACE(A.CardNumber,' ',''),7) + '******' END -- 주민번호
			 END AS CardNumber
	 
	 , date_format(B.TreatDate, '%Y-%m-%d')	AS TreatDate
	 , b.InsSelfPrice + b.NonTreatPrice  AS TreatPrice
	 -- , IFNULL((SELECT Name FROM Doctor X WHERE X.DoctorID = B.DoctorID),'') AS Doctor --콤보로 처리(밑에 DoctorID 있음)
	 -- , IFNULL((SELECT Name FROM Doctor X WHERE X.DoctorID = B.AddID),'') AS Receiptor --콤보로 처리
     -- , (SELECT IFNULL(MAX(CodeName),'') FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKInd = 'B01' AND x.Code = B.ReceiptCode) AS Gubun --콤보로 처리
     , IFNULL(B.Receiptor, '') AS Receiptor
     , IFNULL(B.ReceiptCode, '' ) AS Gubun
	 , CardPrice CardPrice
	 , CashPrice CashPrice
	 , OnlinePrice OnlinePrice
	 , ExceptCard ExceptCard
	 , ExceptCash ExceptCash
	 , ExceptOnline ExceptOnline
	 , DiscountPrice DiscountPrice
	 , DiscountRate DiscountRate
	 , IFNULL(B.DiscountGubun, '') AS DCGubun
     -- , (SELECT IFNULL(MAX(CodeName),'') FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKInd = 'B10' AND x.Code = B.DiscountGubun) AS DCGubun
	 -- Hidden
	 , C.ID
	 , B.ReceiptKey
	 , A.CreditReceiptID
	 , a.TAX
	 , B.DoctorID
	 , B.ReceiptCode
	 , B.DiscountGubun AS DCGubunCode
	 , B.AddID 
	 , B.CardFeePrice  AS CardFeePrice
	 , C.Name	   AS OriName
     , '' AUD
     , CASE WHEN c.ID = a.ID THEN 0 ELSE 1 END AS Sort
	 , a.WorkGubun
     , a.ReturnMsg
     , (b.BeautiPrice + b.BeautiVAT) as BeutyPrice -- 결제금액 전액이 아닌 일부금액만 부가세 산정하는 경우가 있음. VAT 재계산하기위해 추가
  FROM CreditReceipt2 A
  JOIN Receipt B ON a.CreditReceiptID = b.CreditReceiptID AND b.Valid= 'Y' -- A.ReceiptId = B.ReceiptId 신버전은 CreditReceiptID로 묶임
  JOIN Patient C ON b.ID = C.ID
 WHERE a.CreditReceiptID = @iReceiptId -- a.CreditReceiptID = @wCreditID 
   AND A.WorkGubun IN ('D7', 'H1', 'F1', 'H3', 'W0', 'W2', 'G1', 'G3', 'D1','D3')
   AND A.Valid = 'Y'
ORDER BY CASE WHEN IFNULL(b.CardFeePrice,0) <> 0 THEN 0 ELSE 1 END, Sort, b.ReceiptKey;     ";
            return Sql.ExecuteData(strQuery, param);
        }




    }
}
