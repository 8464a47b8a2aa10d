/*
 * Reconciles stored card and cash-receipt records against locally staged FTP approval, purchase
 * and cash rows for one MAC address and date range, and returns a detail list plus a per-day or
 * per-month summary. The single private method holds one SQL batch that runs in a fixed order: it
 * picks a terminal mode, builds four session temporary tables, runs the two reporting SELECTs,
 * then deletes the staged rows for @iMacAddr and drops the temporary tables. The method sends that
 * batch and the caller's parameters through Sql.ExecuteDataSet.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
        private DataSet getKocesFTPData(List<MySqlParameter> param)
        {
            // @wWorkGubun becomes 'G', 'F', 'D', 'N' or '' from the settings tables, and only
            // chooses the hidden HWorkGubun codes. Temporary tables use IF NOT EXISTS, so the
            // DROPs at the end keep later calls on the same session from reusing earlier rows.
            // Each date test picks ConfirmDate for cancel codes and TradeDate otherwise. Unmatched
            // FTP rows get CreditReceiptID 0, which MySQL treats as equal to '' in the later
            // filters. With @iIncludeCancelYN 'N', LIKE '%1' keeps only F1 and H1 rows. Masking
            // example: a CC card '1234567890123456' becomes '1234-56**-****-****', and a
            // phone-length '12345678901' becomes '123****8901'.
            string s1 = @"
SET @wWorkGubun = CASE WHEN EXISTS(SELECT * FROM CreditIcSetting WHERE Valid = 'Y') 
					   THEN CASE WHEN EXISTS (SELECT 'G' FROM CreditIcSetting WHERE Valid = 'Y' AND Gubun = 'D') THEN 'G'
							     ELSE 'F' END 
					   WHEN EXISTS (SELECT * FROM Creditdevicesetting2 WHERE UseYn = 'Y') 
                       THEN 'D'
                       WHEN  EXISTS (SELECT * FROM CreditICSetting3 WHERE Valid = 'Y') 
                       THEN 'N'
                       ELSE '' END;


CREATE TEMPORARY TABLE IF NOT EXISTS CreditReceipt2_Temp
  SELECT CreditReceiptID, a.ConfirmNum, 
       (CASE WHEN WorkGubun IN ('D1', 'D7', 'F1', 'G1') THEN 'F1'
			WHEN WorkGubun IN ('D2', 'D8', 'F2', 'G2') THEN 'F2'
			WHEN WorkGubun IN ('H1', 'H3', 'G3') THEN 'H1'
			WHEN WorkGubun IN ('H2', 'H4', 'G4') THEN 'H2' ELSE '' END  ) WorkGubun, a.TradeDate, Valid, ID, ConfirmDate,ReceiptID, ServiceGubun,
			ConfirmTime, a.CardNumber, a.TotalAmount, TradeTime, HalbuMonth, TAX, CardCode, CardName

    , IFNULL((CASE WHEN x.ConfirmGubun = '60' OR (x.ConfirmGubun = '61' AND ISNUMERIC(x.BuyResultCode) = 0) THEN '정상매입'
											 WHEN x.ConfirmGubun IN ('64','67') THEN '취소매입'
											 ELSE '미매입'  END ), '미매입')      BuyResult		
    , IFNULL(date_format(x.PaymentDate,'%Y-%m-%d')	, '') 	PaymentDate
    , IFNULL(X.Fee, 0) Fee	  
      FROM CreditReceipt2 a
 LEFT JOIN KocesFtpBuyLocal X
    ON (CASE WHEN a.WorkGubun IN ('D8', 'D2', 'H2', 'F2', 'H4', 'G2', 'G4') THEN a.ConfirmDate ELSE a.TradeDate END) = X.TradeDate
   AND a.ConfirmNum = x.ConfirmNum 
   AND CASE WHEN a.WorkGubun IN ('D1', 'D7', 'F1', 'G1') THEN 'F1'
			WHEN a.WorkGubun IN ('D2', 'D8', 'F2', 'G2') THEN 'F2'
			WHEN a.WorkGubun IN ('H1', 'H3', 'G3') THEN 'H1'
			WHEN a.WorkGubun IN ('H2', 'H4', 'G4') THEN 'H2' ELSE '' END = (CASE WHEN IFNULL(REPLACE(x.OriTradeDate,'00000000',''), '') = '' THEN 'F1' ELSE 'F2' END)
 WHERE ( CASE WHEN WorkGubun IN ('D8', 'H2', 'F2', 'H4', 'G2', 'G4') THEN a.ConfirmDate ELSE a.TradeDate END) BETWEEN  @iDateF AND @iDateT 
   AND LEFT(WorkGubun,1) IN ('F','H','D', 'G')   ;
   
   
--   수납 데이터와 FTP 데이터 매핑
   CREATE TEMPORARY TABLE IF NOT EXISTS KocesFtpReceiptLocal_Temp select a.*  
    , IFNULL(b.CreditReceiptID, 0) CreditReceiptID			
    ,  CASE WHEN a.ConfirmGubun IN ('1010', '1030') THEN 'F1'
							WHEN a.ConfirmGubun IN ('1020', '1040') THEN 'F2'
							ELSE '' END WorkGubun
    , IFNULL((CASE WHEN x.ConfirmGubun = '60' OR (x.ConfirmGubun = '61' AND ISNUMERIC(x.BuyResultCode) = 0) THEN '정상매입'
											 WHEN x.ConfirmGubun IN ('64','67') THEN '취소매입'
											 ELSE '미매입'  END ), '미매입')      BuyResult		
    , IFNULL(date_format(x.PaymentDate,'%Y-%m-%d'), '') 	PaymentDate
    , IFNULL(X.Fee, 0) Fee		
    , b.ID -- 취소내역 확인 위해 필요함
  from KocesFtpReceiptLocal a
  LEFT JOIN CreditReceipt2_Temp b
    ON a.MACAddr = @iMacAddr   
   AND a.ConfirmNum = b.ConfirmNum
   AND (CASE WHEN a.ConfirmGubun IN ('1020', '1040') THEN a.OriTradeDate ELSE a.TradeDate END ) = b.TradeDate
   AND (CASE WHEN a.ConfirmGubun IN ('1010', '1030') THEN 'F1'
			 WHEN a.ConfirmGubun IN ('1020', '1040') THEN 'F2'
			 ELSE '' END ) =  B.WorkGubun
  LEFT JOIN KocesFtpBuyLocal X
    ON a.TradeDate = X.TradeDate
   AND a.ConfirmNum = x.ConfirmNum 
   AND CASE WHEN a.ConfirmGubun IN ('1010', '1030') THEN 'F1'
							WHEN a.ConfirmGubun IN ('1020', '1040') THEN 'F2'
							ELSE '' END = (CASE WHEN IFNULL(REPLACE(x.OriTradeDate,'00000000',''), '') = '' THEN 'F1' ELSE 'F2' END);
                            

  
 
    
--  취소 전표 매입완료 건만   
CREATE TEMPORARY TABLE IF NOT EXISTS KocesFtpBuyLocal_Temp 
SELECT a.* , IFNULL(b.CreditReceiptID, 0) CreditReceiptID , 3 BuyResult, 'F2' WorkGubun
     , b.ID
  FROM KocesFtpBuyLocal a
   JOIN CreditReceipt2_Temp b
    ON ( CASE WHEN b.WorkGubun IN ('D8', 'D2', 'H2', 'F2', 'H4', 'G2', 'G4') THEN b.ConfirmDate ELSE b.TradeDate END) BETWEEN  @iDateF AND @iDateT 
   AND a.MACAddr = @iMacAddr   
   AND a.ConfirmNum = b.ConfirmNum
   AND a.OriTradeDate = b.TradeDate
 WHERE OriTradeDate <> '00000000' AND a.TradeDate <> a.OriTradeDate 
  AND a.ConfirmGubun IN ('64','67') 
  AND b.Valid = 'Y'  ;



--   수납 데이터와 FTP 데이터 매핑
CREATE TEMPORARY TABLE IF NOT EXISTS KocesFtpCashLocal_Temp 
select a.*, IFNULL(b.CreditReceiptID, 0) CreditReceiptID 
     , (CASE WHEN a.ConfirmGubun = '1050' THEN 'H1'
			 WHEN a.ConfirmGubun = '1060' THEN 'H2' ELSE '' END ) WorkGubun
  from KocesFtpCashLocal a
  left join CreditReceipt2_Temp b
    on b.TradeDate BETWEEN  @iDateF AND @iDateT and a.MACAddr = @iMacAddr
   and a.ConfirmNum = b.ConfirmNum
   and a.TradeDate = b.TradeDate
   AND (CASE WHEN a.ConfirmGubun = '1050' THEN 'H1'
			 WHEN a.ConfirmGubun = '1060' THEN 'H2' ELSE '' END ) =  B.WorkGubun   ;
			 

SELECT *
  FROM (
  SELECT CONCAT(date_format(a.TradeDate,'%Y-%m-%d') , (CASE WHEN MAX(a.TradeTime) = '' THEN '' ELSE concat(' ' ,  LEFT(MAX(a.TradeTime),2) , ':' , SUBSTRING(MAX(a.TradeTime),3,2) , ':' , RIGHT(MAX(a.TradeTime),2)) END)) AS TradeDate,
			   CASE WHEN a.WorkGubun = 'F1' THEN '카드승인'
					WHEN a.WorkGubun = 'F2' THEN '카드취소'
					WHEN a.WorkGubun = 'H1' THEN '현영승인'
					WHEN a.WorkGubun = 'H2' THEN '현영취소' 
					ELSE '' END AS WorkGubun,
				CASE WHEN MAX(a.ConfirmGubun) = '1010' THEN '단말승인'
					 WHEN MAX(a.ConfirmGubun) = '1020' THEN '단말취소'
					 WHEN MAX(a.ConfirmGubun) = '1030' THEN '전화승인'
					 WHEN MAX(a.ConfirmGubun) = '1040' THEN '전화취소' 
					 WHEN MAX(a.ConfirmGubun) = '1050' THEN '단말현영'
					 WHEN MAX(a.ConfirmGubun) = '1060' THEN '단말현영취소'
					 ELSE '' END AS ConfirmGubun,		
				date_format(MAX(a.OriTradeDate),'%Y-%m-%d') AS OriTradeDate,
			    CASE WHEN MAX(a.ID) = '' THEN ''
					 ELSE  CONCAT(IFNULL((SELECT Name FROM Patient x WHERE x.Id = MAX(a.ID) AND x.Valid = 'Y'),'') ,
							     (CASE WHEN IFNULL(MAX(a.CreditReceiptID),'') = '' THEN ''
									   ELSE IFNULL((SELECT CASE WHEN COUNT(ID) - 1 > 0 THEN CONCAT('(+' ,  COUNT(ID) - 1, ')'  ) ELSE '' END
														FROM Receipt x 
													   WHERE x.Valid = 'Y' AND x.CreditReceiptID = MAX(a.CreditReceiptID) 
													GROUP BY x.CreditReceiptID), '') END ))
					 END AS Name,
				MAX(a.ReceiptGubun) AS ReceiptGubun,
			   MAX(a.Receiptor) AS Receiptor,
				MAX(a.Note) AS Note,
				CASE WHEN MAX(HTradeDate) = '' THEN SUM(a.TotalAmount) -- 승인내역 없을땐 여러건 있을 수 있으니 SUM
					 ELSE MAX(a.TotalAmount) END AS TotalAmount,
				CASE WHEN MAX(HTradeDate) = '' THEN SUM(a.VAT)
					 ELSE MAX(a.VAT) END AS VAT,
				CASE WHEN a.WorkGubun LIKE 'H%' THEN '' 
					 WHEN MAX(a.Halbu) <> 0	 THEN CONCAT(MAX(a.Halbu), '개월' )
					 ELSE '일시불' END AS Halbu,
				MAX(a.CardGubun) AS CardGubun,
				MAX(a.CardNumber) AS CardNumber,
				MAX(a.ConfirmNum) AS ConfirmNum,

				MAX(a.BuyResult) AS BuyResult,
				MAX(a.PaymentDate) AS PaymentDate,
				MAX(a.Fee) AS Fee,
				MAX(a.TotalAmount) - MAX(a.Fee) AS PaymentAmount,
				MAX(a.ID) AS ID,
				MAX(a.Valid) AS Valid,
				
				--  Hidden (승인,현영에서만 가져옴)
				MAX(a.HCardCode) AS HCardCode,
				MAX(a.HTradeDate) AS HTradeDate,
				MAX(a.HTradeTime) AS HTradeTime,
				MAX(a.HConfirmDate) AS HConfirmDate,
				MAX(a.HConfirmTime) AS HConfirmTime,
				MAX(a.HOriConfirmNum) AS HOriConfirmNum,
				MAX(a.HCardNumber) AS HCardNumber,
				MAX(a.HServiceGubun) AS HServiceGubun,
				MAX(a.HWorkGubun) AS HWorkGubun,
				MAX(a.HCardInputType) AS HCardInputType,
				MAX(a.HHalbu) AS HHalbu,
				MAX(a.HCashbillType) AS HCashBillType,
				MAX(a.HAmount) AS HAmount,
				MAX(a.HTAX) AS HVAT,
				MAX(a.HTID) AS HTID,
				MAX(a.HIssuerName) AS HIssuerName,
				MAX(a.HCompanyNo) AS HCompanyNo,
				MAX(a.NUM) AS NUM
		  FROM (
				--  아이프로 연동 승인 내역(승인,현영 내역에 없는것들)
				SELECT CASE WHEN a.WorkGubun IN ('D8', 'D2','H2', 'F2', 'H4', 'G2', 'G4') THEN a.ConfirmDate ELSE a.TradeDate END TradeDate, -- 취소는 TradeDate가 원거래일자여서 승인일자 기준으로 찾는다.
					   CASE WHEN a.WorkGubun IN ('D7', 'D1','F1', 'G1') THEN 'F1'
							WHEN a.WorkGubun IN ('D8', 'F2', 'G2') THEN 'F2'
							WHEN a.WorkGubun IN ('H1', 'H3', 'G3') THEN 'H1'
							WHEN a.WorkGubun IN ('H2', 'H4', 'G4') THEN 'H2' ELSE '' END AS WorkGubun,
					   '9999' AS ConfirmGubun,
					   CASE WHEN a.WorkGubun IN ('D8', 'D2','H2', 'F2', 'H4', 'G2', 'G4') THEN a.TradeDate ELSE '' END AS OriTradeDate, -- 원거래일자 넣고있어서 그냥 이걸로찍어줌							
					   CASE WHEN a.WorkGubun IN ('D8', 'D2', 'H2', 'F2', 'H4', 'G2', 'G4') THEN a.ConfirmTime ELSE a.TradeTime END AS TradeTime,
					   IFNULL(b.ReceiptCode,'') AS ReceiptGubun, -- (SELECT CodeName FROM EtcCode x WHERE x.SystemId = 'RX' AND x.CodeKind = 'B01' AND x.Code = b.ReceiptCode)
					   IFNULL(b.Receiptor, '') as Receiptor,
					   IFNULL(b.Note,'') AS Note,
					   a.TotalAmount,
					   a.TAX AS VAT,
					   CASE WHEN a.ServiceGubun = 'CB' THEN 0 
					        ELSE (CASE WHEN IFNULL(a.HalbuMonth,'0') = '38' THEN 0 ELSE  IFNULL(a.HalbuMonth,'0') END) END AS Halbu,
					   CASE WHEN a.ServiceGubun = 'CB' THEN '현금영수증'
							WHEN IFNULL(a.CardCode,'') = '' THEN REPLACE(IFNULL(a.CardName,''),' ','')
							ELSE (Select CodeName from EtcCode x where x.SystemId = 'RX' and x.CodeKind = 'K02' and x.Code = a.CardCode) END AS CardGubun,  
					   
					   CASE WHEN REPLACE(IFNULL(a.CardNumber,''),' ','') = '' THEN ''
							WHEN a.ServiceGubun = 'CC' 
							THEN (CASE WHEN char_length(REPLACE(a.CardNumber,' ','')) >= 6 
									   THEN CONCAT( LEFT(a.CardNumber,4) , '-' , SUBSTRING(REPLACE(a.CardNumber,'-',''),5,2) , '**-****-****' )
									   ELSE CONCAT( LEFT(a.CardNumber,4) , '-****-****-****') END) 
							WHEN a.CardNumber LIKE '%*%' THEN REPLACE(a.CardNumber,' ','')
							WHEN REPLACE(a.CardNumber,' ','') = '0100001234' 
							THEN '자진발급'
							WHEN a.CardNumber LIKE '1544%' -- 현영카드
							THEN CONCAT(REPLACE(a.CardNumber,' ','') , '*****' )
							WHEN char_length(REPLACE(a.CardNumber,' ','')) = 2 -- 현금영수증 
							THEN REPLACE(a.CardNumber,' ','')
							WHEN char_length(REPLACE(a.CardNumber,' ','')) < 13 -- 핸드폰번호  
							THEN CONCAT(LEFT(REPLACE(a.CardNumber,' ',''),3) , '****' , RIGHT(REPLACE(a.CardNumber,' ',''),(length(REPLACE(a.CardNumber,' ','')) - 7)))
							WHEN char_length(REPLACE(a.CardNumber,' ','')) >= 13 -- 주민번호
							THEN CONCAT(LEFT(REPLACE(a.CardNumber,' ',''),7) , '******'  )
							ELSE REPLACE(a.CardNumber,' ','') END AS CardNumber,
							
					   REPLACE(a.ConfirmNum,' ','') AS ConfirmNum,
					   BuyResult,
					   PaymentDate AS PaymentDate,
					   Fee AS Fee,
					   0 AS PaymentAmount,
                       CASE WHEN IFNULL(b.ID, '') = '' THEN IFNULL(a.ID,'') ELSE b.ID END as ID,
					   -- CASE WHEN IFNULL(b.CreditReceiptID, 0) < 1 THEN IFNULL(b.ID,'') 
						-- 	ELSE (SELECT X.ID FROM CreditReceipt2 X WHERE X.CreditReceiptID AND b.CreditReceiptID) END AS ID,
					   a.Valid,
					   CASE WHEN IFNULL(a.CreditReceiptID,'') = '' THEN '' ELSE a.CreditReceiptID END AS CreditReceiptID,
					   ROW_NUMBER()OVER(PARTITION BY CASE WHEN a.WorkGubun IN ('D8','D2', 'H2', 'F2', 'H4', 'G2', 'G4') THEN a.ConfirmDate ELSE a.TradeDate END, a.ConfirmNum, a.WorkGubun ORDER BY a.ConfirmTime) TranNum, 
					   --  HIDDEN COLUMN
					    '' AS HCardCode,
						'' AS HTradeDate,
						'' AS HTradeTime,
						'' AS HConfirmDate,
						'' AS HConfirmTime,
						'' AS HOriConfirmNum,
						'' AS HCardNumber,
						'' AS HServiceGubun,
						'' AS HWorkGubun,
						'' AS HCardInputType,
						0  AS HHalbu,
						'' AS HCashBillType,
						0  AS HAmount,
						0  AS HTAX,
						'' AS HTID,
						'' AS HIssuerName,
						'' AS HCompanyNo,
						ROW_NUMBER() OVER (PARTITION BY a.TradeDate, a.TradeTime, a.ConfirmNum ORDER BY A.ReceiptID) AS Num
				   FROM CreditReceipt2_Temp a
				   LEFT JOIN Receipt b ON a.CreditReceiptID = b.CreditReceiptID 
				  WHERE IFNULL(b.Valid, '') LIKE CONCAT('%', CASE WHEN @iIncludeCancelYN = 'Y' THEN '' ELSE 'Y' END, '%')
					AND LEFT(a.WorkGubun,1) IN ('F','H','D', 'G')
					AND CASE WHEN a.WorkGubun IN ('D8', 'D2','H2', 'F2', 'H4', 'G2', 'G4') THEN a.ConfirmDate ELSE a.TradeDate END BETWEEN @iDateF AND @iDateT
					AND ((@iIncludeCancelYN = 'Y' AND @iIncludeCreditReceiptYN = 'N' AND @iIncludeCashReceiptYN = 'N')
					  OR a.ServiceGubun IN (CASE WHEN @iIncludeCreditReceiptYN = 'Y' THEN 'CC' ELSE '' END, CASE WHEN @iIncludeCashReceiptYN = 'Y' THEN 'CB' ELSE '' END))
				  group by a.CreditReceiptID 
				UNION ALL		
				
				-- 승인내역
				SELECT a.TradeDate,
					   a.WorkGubun,
					   a.ConfirmGubun,					
					   CASE WHEN a.ConfirmGubun IN ('1020', '1040') 
							THEN a.OriTradeDate
							ELSE '' END AS OriTradeDate,
					   a.TradeTime,
					   '' AS ReceiptGubun,
					   '' as Receiptor,
					   '' AS Note,
					   a.TotalAmount,
					   a.VAT,
					   a.Halbu Halbu,
					   (Select CodeName from EtcCode x where x.SystemId = 'RX' and x.CodeKind = 'K02' and x.Code = a.BuyerCode) AS CardGubun,
					   CASE WHEN REPLACE(IFNULL(a.CardNumber,''),' ','') = '' THEN ''
							ELSE (CASE WHEN char_length(REPLACE(a.CardNumber,' ','')) >= 6
									   THEN CONCAT(LEFT(a.CardNumber,4) , '-' , SUBSTRING(a.CardNumber,5,2) , '**-****-****' )
									   ELSE CONCAT(LEFT(a.CardNumber,4) , '-****-****-****' ) END)
							END AS CardNumber,
					   REPLACE(a.ConfirmNum,' ','') AS ConfirmNum,
					   BuyResult AS BuyResult,
					   PaymentDate AS PaymentDate,
					   Fee  AS Fee,
					   0  AS PaymentAmount,
					   '' AS ID,
					   '' AS Valid,
					   '' AS CreditReceiptID,
					   ROW_NUMBER()OVER(PARTITION BY a.ConfirmGubun, a.ConfirmNum, a.TradeDate ORDER BY a.TranNum) TranNum,
					   
					   -- HIDDEN COLUMN 
					   a.BuyerCode AS HCardCode,
					   CASE WHEN a.ConfirmGubun IN ('1020', '1040') THEN a.OriTradeDate
							ELSE a.TradeDate END AS HTradeDate,
					   a.TradeTime AS HTradeTime,
					   a.TradeDate AS HConfirmDate,
					   a.TradeTime AS HConfirmTime,
					   REPLACE(a.ConfirmNum,' ','') AS HOriConfirmNum,
					   a.CardNumber AS HCardNumber,
					   'CC' AS HServiceGubun,
					   CASE WHEN a.ConfirmGubun IN ('1010', '1030') 
							THEN CASE WHEN @wWorkGubun = 'G' THEN 'G1' 
									  WHEN @wWorkGubun = 'D' THEN 'D7' ELSE 'F1' END 
							WHEN a.ConfirmGubun IN ('1020', '1040') 
							THEN CASE WHEN @wWorkGubun = 'G' THEN 'G2' 
									  WHEN @wWorkGubun = 'D' THEN 'D8' ELSE 'F2' END
							ELSE '' END  AS HWorkGubun,
					   a.KeyIN AS HCardInputType,
					   a.Halbu AS HHalbu,
					   '' AS HCashBillType,
					   a.TotalAmount - a.VAT AS HAmount,
						a.VAT AS HTAX,
						a.TID AS HTID,
						(SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'K02' AND x.Code = a.IssuerCode) AS HIssuerName,
						a.CompanyNo AS HCompanyNo,
						1 AS Num
				  FROM KocesFtpReceiptLocal_Temp a
				 WHERE CreditReceiptID = ''
				   AND ( (@iIncludeCancelYN = 'Y' AND @iIncludeCreditReceiptYN = 'N' AND @iIncludeCashReceiptYN = 'N') OR @iIncludeCreditReceiptYN = 'Y' )

			UNION ALL		
				
				-- 매입내역
				SELECT a.TradeDate,
					   a.WorkGubun,
					   '' AS ConfirmGubun,
					   a.OriTradeDate AS OriTradeDate,
					   IFNULL((SELECT TradeTime 
					             FROM KocesFtpReceiptLocal X 
					            WHERE x.TradeDate = a.TradeDate AND x.OriTradeDate = a.OriTradeDate AND x.ConfirmNum = a.ConfirmNum), '')    AS TradeTime,
					   '' AS ReceiptGubun,
					   '' as Receiptor,
					   '' AS Note,
					   a.TotalAmount,
					   a.VAT,
					   a.Halbu AS Halbu,
					   (Select CodeName from EtcCode x where x.SystemId = 'RX' and x.CodeKind = 'K02' and x.Code = a.BuyerCode) AS CardGubun,
					   CASE WHEN REPLACE(IFNULL(a.CardNumber,''),' ','') = '' THEN ''
							ELSE (CASE WHEN char_length(REPLACE(a.CardNumber,' ','')) >= 6
									   THEN CONCAT(LEFT(a.CardNumber,4) , '-' , SUBSTRING(a.CardNumber,5,2) , '**-****-****' )
									   ELSE CONCAT(LEFT(a.CardNumber,4) , '-****-****-****') END) 
							END AS CardNumber,
					   REPLACE(a.ConfirmNum,' ','') AS ConfirmNum,
					   CASE WHEN a.ConfirmGubun = '60' OR (a.ConfirmGubun = '61' AND ISNUMERIC(a.BuyResultCode) = 0) THEN '정상매입'
							WHEN a.ConfirmGubun IN ('64','67') THEN '취소매입'
							ELSE '미매입' END AS BuyResult, -- 60:매출정상 61:매출반송, 64:취소반송, 67:취소정상 //61,64는 카드사 직접매입건으로 밴사에서는 반송처리
					   IFNULL(a.PaymentDate,'') AS PaymentDate,
					   IFNULL(a.Fee,0) AS Fee,
					   (a.TotalAmount - IFNULL(a.Fee,0)) PaymentAmount,
					   a.ID AS ID,
					   '' AS Valid,
					   '' AS CreditReceiptID,
					   ROW_NUMBER()OVER(PARTITION BY CASE WHEN IFNULL(REPLACE(OriTradeDate,'00000000',''), '') = '' THEN '1010' ELSE '1020' END,ConfirmNum, TradeDate ORDER BY SerialNo) TranNum,
					   
					   -- HIDDEN COLUMN
					    '' AS HCardCode,
						a.TradeDate AS HTradeDate, -- 취소매입만 담고있고, 당일 취소 아닌 경우 승인 내역과 중복되어 금액 SUM되기 때문에 날짜 넣어줌
						'' AS HTradeTime,
						'' AS HConfirmDate,
						'' AS HConfirmTime,
						'' AS HOriConfirmNum,
						'' AS HCardNumber,
						'' AS HServiceGubun,
						'' AS HWorkGubun,
						'' AS HCardInputType,
						0  AS HHalbu,
						'' AS HCashBillType,
						0  AS HAmount,
						0  AS HTAX,
						'' AS HTID,
						'' AS HIssuerName,
						'' AS HCompanyNo,
						1 AS Num
				  FROM KocesFtpBuyLocal_Temp a
				 WHERE (@iIncludeCancelYN = 'Y' AND @iIncludeCreditReceiptYN = 'N' AND @iIncludeCashReceiptYN = 'N') OR @iIncludeCreditReceiptYN = 'Y'
				 
				UNION ALL 

				-- 현영내역
				SELECT a.TradeDate,
				       a.WorkGubun,
					   a.ConfirmGubun,
					   CASE WHEN a.ConfirmGubun = '1060' THEN a.OriConfirmDate ELSE '' END OriTradeDate,
					   a.TradeTime,
					   '' AS ReceiptGubun,
					   '' as Receiptor,
					   '' AS Note,
					   a.TotalAmount,
					   a.VAT,
					   0 AS Halbu,
					   '현금영수증' AS CardGubun,
					   CASE WHEN REPLACE(a.CardNumber,' ','') = '0100001234' 
							THEN '자진발급'
							WHEN REPLACE(a.CardNumber,' ','') LIKE '1544%' -- 현영카드
							THEN CONCAT(LEFT(REPLACE(a.CardNumber,' ',''),6) , '******' , SUBSTRING(REPLACE(a.CardNumber,' ',''),13,1) , '*****' )
							WHEN char_length(REPLACE(a.CardNumber,' ','')) = 10 -- 현금영수증 사업자
							THEN REPLACE(a.CardNumber,' ','')
							WHEN char_length(REPLACE(a.CardNumber,' ','')) < 13  -- 핸드폰 
						    THEN CONCAT(LEFT(REPLACE(a.CardNumber,' ',''),3) , '****' , RIGHT(REPLACE(a.CardNumber,' ',''),(length(REPLACE(a.CardNumber,' ','')) - 7)) )
						    ELSE CONCAT(LEFT(REPLACE(a.CardNumber,' ',''),7) , '******') END AS CardNumber, -- 그외엔 주민번호
					   REPLACE(a.ConfirmNum,' ','') AS ConfirmNum,
					   ''  AS BuyResult,
					   '' AS PaymentDate,
					   0  AS Fee,
					   0  AS PaymentAmount,
					   '' AS ID,
					   '' AS Valid,
					   '' AS CreditReceiptID,
					   1  AS TranNum,
					   
					   -- HIDDEN COLUMN 
					   '현금영수증' AS HCardCode,
					   CASE WHEN a.ConfirmGubun = '1060' THEN a.OriConfirmDate
							ELSE a.TradeDate END AS HTradeDate,
					   a.TradeTime AS HTradeTime,
					   a.TradeDate AS HConfirmDate,
					   a.TradeTime AS HConfirmTime,
					   REPLACE(a.OriConfirmNum,' ','') AS HOriConfirmNum,
					   REPLACE(a.CardNumber,' ','') AS HCardNumber,
					   'CB' AS HServiceGubun,
					   CASE WHEN a.ConfirmGubun = '1050' 
							THEN CASE WHEN @wWorkGubun = 'G' THEN 'G3' 
									  WHEN @wWorkGubun = 'D' THEN 'H1' ELSE 'H3' END
							WHEN a.ConfirmGubun = '1060' 
							THEN CASE WHEN @wWorkGubun = 'G' THEN 'G4' 
									  WHEN @wWorkGubun = 'D' THEN 'H2' ELSE 'H4' END
							ELSE '' END  AS HWorkGubun,
					   a.KeyIN AS HCardInputType,
					   0 AS HHalbu,
					   CASE WHEN UseGubun = '0' THEN '1' 
							WHEN UseGubun = '1' THEN '2'
							ELSE '' END AS HCashBillType,
					   a.TotalAmount - a.VAT AS HAmount,
					   a.VAT AS HTAX,
					   a.TID AS HTID,
					   '' AS HIssuerName,
					   '' AS HCompanyNo,
						1 AS Num
				  FROM KocesFtpCashLocal_Temp a
				 WHERE CreditReceiptID = ''
				   AND ( (@iIncludeCancelYN = 'Y' AND @iIncludeCreditReceiptYN = 'N' AND @iIncludeCashReceiptYN = 'N') OR @iIncludeCashReceiptYN = 'Y' )
				) a
		 WHERE WorkGubun LIKE CONCAT('%' , CASE WHEN @iIncludeCancelYN = 'N' THEN '1' ELSE '' END )
		GROUP BY TradeDate, ConfirmNum, WorkGubun, TranNum    
	  ) b
 -- 26.03.13 devuser 일단 조회 후 필터기능으로 거르도록 수정
 -- WHERE CASE WHEN VAT <> 0 THEN 'Y' ELSE 'N' END LIKE CONCAT(@iVATYN , '%' ) -- 과세/비과세 
  -- AND CASE WHEN BuyResult IN ('정상매입', '취소매입') THEN 'Y' ELSE 'N' END LIKE CONCAT(@iBuyYN ,'%')  
ORDER BY TradeDate, ConfirmNum, WorkGubun, num;




-- 승인, 매입, 취소에 대한 건수,금액 합계
/**
승인 : 당일 취소가 포함된 승인 내역 전체
당일 취소 : 원거래 일자와 취소승인 일자가 동일한 내역 (미매입 OR 반송(61)이면서 Result코드가 숫자값으로 들어옴)
취소 : 원거래일자와 다른날에 취소한 내역
미매입 : (승인-당일취소-매입) - (취소-(취소매입 + 취소수수료))
*/
SELECT ReportDate, TradeDate, 
	   SUM(TotalCnt) AS TotalCnt, 
	   SUM(TotalAmount) TotalAmount, 
	   SUM(TCancelCnt) AS TCancelCnt,
	   SUM(TCancelTotalAmount) AS TCancelTotalAmount, 
	   SUM(CancelCnt) AS CancelCnt,
	   SUM(CancelTotalAmount) AS CancelTotalAmount, 
	   SUM(BuyCnt) AS BuyCnt, 
	   SUM(BuyTotalAmount) BuyTotalAmount, 
	   SUM(CancelBuyCnt) AS CancelBuyCnt,
	   SUM(CancelBuyAmount) AS CancelBuyAmount,
	   (SUM(TotalCnt) - SUM(TCancelCnt) - SUM(BuyCnt)) - (SUM(CancelCnt) - SUM(CancelBuyCnt)) AS PreBuyCnt,
	   (SUM(TotalAmount) - SUM(TCancelTotalAmount) - SUM(BuyTotalAmount)) - (SUM(CancelTotalAmount) - (SUM(CancelBuyAmount) + SUM(CancelFee))) AS PreBuyAmount,
	   SUM(Fee) AS Fee,
	   SUM(BuyTotalAmount) - SUM(CancelBuyAmount) - SUM(Fee) AS PaymentAmount --  총매입금액-취소매입금액(수수료제외)-승인매입수수료
  FROM (
		SELECT CASE WHEN @iDateType = '년' THEN SUBSTRING(a.TradeDate,5,2)
					ELSE RIGHT(a.TradeDate,2) END AS ReportDate,
			   CASE WHEN a.ConfirmGubun IN ('1010', '1030') THEN a.TotalAmount ELSE 0 END AS TotalAmount,
			   CASE WHEN a.ConfirmGubun IN ('1010', '1030') THEN 1 ELSE 0 END AS TotalCnt,
			   CASE WHEN a.ConfirmGubun IN ('1020', '1040') AND a.TradeDate = a.OriTradeDate THEN a.TotalAmount ELSE 0 END AS TCancelTotalAmount,
			   CASE WHEN a.ConfirmGubun IN ('1020', '1040') AND a.TradeDate = a.OriTradeDate THEN 1 ELSE 0 END AS TCancelCnt,
			   CASE WHEN a.ConfirmGubun IN ('1020', '1040') AND a.TradeDate != a.OriTradeDate THEN a.TotalAmount ELSE 0 END AS CancelTotalAmount,
			   CASE WHEN a.ConfirmGubun IN ('1020', '1040') AND a.TradeDate != a.OriTradeDate THEN 1 ELSE 0 END AS CancelCnt,
			   CASE WHEN b.ConfirmGubun = '60' OR (b.ConfirmGubun = '61' AND ISNUMERIC(b.BuyResultCode) = 0) THEN a.TotalAmount ELSE 0 END AS BuyTotalAmount,
			   CASE WHEN b.ConfirmGubun = '60' OR (b.ConfirmGubun = '61' AND ISNUMERIC(b.BuyResultCode) = 0) THEN 1 ELSE 0 END AS BuyCnt,
			   CASE WHEN b.ConfirmGubun IN ('64','67') THEN a.TotalAmount - IFNULL(b.Fee,0) ELSE 0 END AS CancelBuyAmount,
			   CASE WHEN b.ConfirmGubun IN ('64','67') THEN 1 ELSE 0 END AS CancelBuyCnt,
			   CASE WHEN b.ConfirmGubun = '60' OR (b.ConfirmGubun = '61' AND ISNUMERIC(b.BuyResultCode) = 0) THEN IFNULL(b.Fee,0) ELSE 0 END Fee, -- 승인수수료만
			   CASE WHEN b.ConfirmGubun IN ('64','67') THEN IFNULL(b.Fee,0) ELSE 0 END CancelFee, -- 취소수수료
			   CASE WHEN @iDateType = '년' THEN CONCAT(LEFT(a.TradeDate,4) ,  SUBSTRING(a.TradeDate,5,2) )
					ELSE date_format(a.TradeDate,'%Y-%m-%d') END AS TradeDate			
		  FROM KocesFTPReceiptLocal a
		  LEFT JOIN KocesFtpBuyLocal b ON a.BizNo = b.BizNo AND a.ConfirmNum = b.ConfirmNum AND a.TradeDate = b.TradeDate 

	   )a
GROUP BY TradeDate, ReportDate 
ORDER BY TradeDate, ReportDate	   ;

-- 조회내역 삭제~
 DELETE FROM KocesFtpReceiptLocal WHERE MACAddr = @iMacAddr;
 DELETE FROM KocesFtpCashLocal WHERE MACAddr = @iMacAddr;
 DELETE FROM KocesFtpBuyLocal WHERE MACAddr = @iMacAddr;

DROP TEMPORARY TABLE CreditReceipt2_Temp;
DROP TEMPORARY TABLE KocesFtpReceiptLocal_Temp;
DROP TEMPORARY TABLE KocesFtpCashLocal_Temp;
DROP TEMPORARY TABLE KocesFtpBuyLocal_Temp;  ";
            // The batch builds and then reads session temporary tables, so all of its statements
            // depend on running together on one connection in the order written. The summary's
            // PreBuy amount is computed as (approvals − same-day cancels − purchased) − (later
            // cancels − (cancel-purchased + cancel fees)). For example, with 100000, 10000, 60000,
            // 5000, 3000 and 100 it gives 30000 − 1900 = 28100. ReportDate takes characters 5–6 of
            // TradeDate, the month, when @iDateType matches the literal in the query, and the last
            // two characters, the day, otherwise.
            return Sql.ExecuteDataSet(s1, param);
        }
    }
}
