/*
 * Builds two MySQL receipt-ledger reports for the dbReceipt data-access class. Each one is a
 * single SQL text run through Util.Sql.ExecuteData with a parameter list built by the caller, and
 * each returns a DataTable. getReceiptBookList merges NonEtcPrice charge rows, payment rows and
 * per-day treatment fees into one ordered ledger. getReceiptBookListGubun lists only the payments
 * of one receipt code. Both use ROW_NUMBER windows to blank repeated chart number, name and date
 * cells, so each value shows only on the first row of its group. Both read @iID, @iReceiptDateF,
 * @iReceiptDateT and @iValidFlag, where an empty @iID means every patient; the second also reads
 * @iReceiptGubun.
 */
using iProCloud.Util;
using System.Collections.Generic;
using System.Data;


namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
      
        private DataTable getReceiptBookList(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {

            // The set and select-into statements run first in the same command, so @wMisu already
            // holds fn_PatientMisu for @iID when the main SELECT reads it. Misu uses that
            // once-computed value when @iID is non-empty and otherwise calls the function for each
            // row. Outer RealPrice sums the already split cash, card and online columns. For
            // example, a prepaid row with cash 1000, card 2000 and online 0 arrives as 0, 0, 0
            // with PrePrice 3000, so RealPrice is 0. An empty TxKey becomes '0', so only treatment
            // rows keep a day ID. Because the string is $-interpolated, any brace added to the SQL
            // must be doubled.
            string sql = $@"
set @wMisu = 0;
select  fn_PatientMisu(@iID, '99999999') into @wMisu;

SELECT  CASE WHEN ROW_NUMBER() OVER (Partition By Tmp.ID ORDER BY Tmp.ID, Tmp.ReceiptDate, Tmp.AddDate) = 1 
				 THEN ChartId
			   ELSE '' 
	  END AS ChartId  
	, CASE WHEN ROW_NUMBER() OVER (Partition By Tmp.ID ORDER BY Tmp.ID, Tmp.ReceiptDate, Tmp.AddDate) = 1 
			 	 THEN Name 
			   ELSE ''
	  END AS Name 
	, CASE WHEN ROW_NUMBER() OVER (Partition By Tmp.ID, Tmp.ReceiptDate ORDER BY Tmp.ID, Tmp.ReceiptDate, Tmp.AddDate) = 1 
                 THEN  ReceiptDate 
               ELSE '' 
      END AS ReceiptDate 
	, TxName
	, ReceiptType
	, CardCode
	, Tooth
	, Doctor
	, TotalMoney
	, SelfMoney
	, Note
	, ReceiptPrice
	, DiscountPrice
	, CashPrice
	, CardPrice
	, OnlinePrice
	, PrePrice
    ,  (CASE WHEN @iID <> '' 
			 THEN @wMisu ELSE fn_PatientMisu(Tmp.ID, '99999999') END) AS Misu
	, Tmp.Valid
	, Tmp.ID
	, OrderBY
	, (CASE WHEN TxKey = '' 
	        THEN '0' ELSE TxKey END) AS	TxKey
	, isPlan
	, PlanID
    , CashPrice + CardPrice + OnlinePrice    AS RealPrice
    , HealthPrice
    , Code    AS Code
	, ReceiptID
	, CalcGubun As ReturnGubun                            -- 2011.07.11 hdKim CalcGubun ""은 수납, 1은 환불, 2는 미수금정산  
	, ReceiptDate AS OrderByDate                          -- 2012.03.21 hdKim 순서 때문에 
	, Tmp.AddDate	AS AddDate                             -- 2012.03.21 hdKim 순서 때문에 
	, TreatDate 
	, IFNULL(BeautiVat, 0)   AS BeautiVat 
	, IFNULL(date_format(AddDate, '%Y-%m-%d %T'),'') AS AddDate1  
	, IFNULL(date_format(UpdDate, '%Y-%m-%d %T'),'') AS UpdDate 
    , DoctorId
	, IFNULL((SELECT Name  FROM Doctor  x WHERE x.DoctorID = Tmp.AddID), '') AS AddName
	, IFNULL((SELECT Name  FROM Doctor  x  WHERE x.DoctorID = Tmp.UpdID), '') AS UpdName
    , IFNULL(date_format(LastDate, '%Y-%m-%d %T'),'')  AS LastDate 
    FROM 
   (

			SELECT 
				  a.ChartId
				, a.Name
				,  date_format(b.ReceiptDate, '%Y-%m-%d')    AS ReceiptDate
				, CONCAT(CASE WHEN b.Valid = 'Y' 
							THEN
								CASE WHEN IFNULL((SELECT	x.ID 
									FROM	HealthApp x 
									WHERE	x.Valid = 'Y' 
									AND		x.CancelFlag = 'N' 
									AND		x.Healthmoney > 0
									AND		x.ReceiptID = b.ReceiptID limit 1 ), '') != '' 
								THEN REPLACE(b.Note, '승인', '건생비차감승인')  
									ELSE 
									CASE WHEN b.ReceiptCode = '017' 
												THEN CONCAT('[', (SELECT PlanName FROM ReceiptPlan x WHERE x.PlanID = b.PlanID ) , ' 계획 초기수납금] '
													, CASE WHEN REPLACE(REPLACE(IFNULL(b.Note,''), ' ', ''),  CONCAT( CHAR(13),CHAR(10)), ' ') = '수납계획초기수납금' 
														   THEN '' 
														   ELSE REPLACE(IFNULL(b.Note,''),  CONCAT( CHAR(13),CHAR(10)), ' ') END) 
										 WHEN b.PlanID <> ''
												THEN CONCAT('[',(SELECT PlanName FROM ReceiptPlan x WHERE x.PlanID = b.PlanID) , ' 계획 수납] ' , 
                                                                     CASE WHEN b.Note != '' 
																		  THEN REPLACE(IFNULL(b.Note,''), CONCAT( CHAR(13),CHAR(10)), ' ') 
																		  ELSE (SELECT CodeName 
																				  FROM EtcCode x
																				 WHERE SystemID = 'RX' AND CodeKind = 'B01' AND x.Code = b.ReceiptCode) END,' 수납' )
										 WHEN b.Note = '' 
												THEN CONCAT((SELECT CodeName FROM EtcCode x WHERE SystemID = 'RX' AND CodeKind = 'B01' AND x.Code = b.ReceiptCode) , ' 수납' )
										 ELSE REPLACE(IFNULL(b.Note,''), CONCAT( CHAR(13),CHAR(10)), ' ')
								END 
								END
							ELSE b.CancelNote 
						END 
				        , CASE WHEN b.Done = 'Y' THEN ' (현영)' ELSE '' END ) AS TxName
				 , '' AS ReceiptType
				 , IFNULL(b.CardCode, '') AS CardCode
				 , '' AS Tooth
				 , IFNULL((SELECT Name  FROM Doctor  x WHERE x.DoctorID = b.DoctorId), '') AS Doctor
				 , b.NonEtcPrice   AS TotalMoney
				 , 0                        AS SelfMoney
				 , b.NonEtcName AS Note
				 , 0 ReceiptPrice
				 , 0                        AS DiscountPrice
				 , 0                        AS CashPrice
				 , 0                        AS CardPrice
				 , 0                        AS OnlinePrice
				 , 0                        AS PrePrice
				 , b.Valid
				 , a.ID
				 , '2' AS OrderBY
				 , '' AS TxKey
				 , 'N'	AS isPlan
				 , IFNULL(b.PlanID,'') AS PlanID
                 , 0 HealthPrice
                 , '' Code
                 , ReceiptKey      AS ReceiptID
                 , ''                   AS CalcGubun
                 , b.AddDate AS AddDate 
                 , b.TreatDate
                 , b.BeautiPrice
				 , b.BeautiVat
				 , b.UpdDate
				 , b.DoctorId
                 , b.AddID
                 , b.UpdID
                 , ''  CardName
                 , a.LastDate
			FROM 
				Patient a
				JOIN Receipt b ON a.ID = b.ID AND a.ID = CASE WHEN @iID = '' THEN a.ID ELSE @iID END  
               AND b.Valid = 'Y'
			WHERE
				b.ReceiptDate BETWEEN @iReceiptDateF AND @iReceiptDateT  AND NonEtcPrice <> 0

			union all

			SELECT 
				  a.ChartId
				, a.Name
				,  date_format(b.ReceiptDate, '%Y-%m-%d')    AS ReceiptDate
				, CONCAT(CASE WHEN b.Valid = 'Y' 
							THEN
								CASE WHEN IFNULL((SELECT	x.ID 
									FROM	HealthApp x 
									WHERE	x.Valid = 'Y' 
									AND		x.CancelFlag = 'N' 
									AND		x.Healthmoney > 0
									AND		x.ReceiptID = b.ReceiptID limit 1 ), '') != '' 
								THEN REPLACE(b.Note, '승인', '건생비차감승인')  
									ELSE 
									CASE WHEN b.ReceiptCode = '017' 
												THEN CONCAT('[', (SELECT PlanName FROM ReceiptPlan x WHERE x.PlanID = b.PlanID ) , ' 계획 초기수납금] '
													, CASE WHEN REPLACE(REPLACE(IFNULL(b.Note,''), ' ', ''),  CONCAT( CHAR(13),CHAR(10)), ' ') = '수납계획초기수납금' 
														   THEN '' 
														   ELSE REPLACE(IFNULL(b.Note,''),  CONCAT( CHAR(13),CHAR(10)), ' ') END) 
										 WHEN b.PlanID <> ''
												THEN CONCAT('[',(SELECT PlanName FROM ReceiptPlan x WHERE x.PlanID = b.PlanID) , ' 계획 수납] ' , 
                                                                     CASE WHEN b.Note != '' 
																		  THEN REPLACE(IFNULL(b.Note,''), CONCAT( CHAR(13),CHAR(10)), ' ') 
																		  ELSE (SELECT CodeName 
																				  FROM EtcCode  x
																				 WHERE SystemID = 'RX' AND CodeKind = 'B01' AND x.Code = b.ReceiptCode) END,' 수납' )
										 WHEN b.Note = '' 
												THEN CONCAT((SELECT CodeName FROM EtcCode x WHERE SystemID = 'RX' AND CodeKind = 'B01' AND x.Code = b.ReceiptCode) , ' 수납' )
										 ELSE REPLACE(IFNULL(b.Note,''), CONCAT( CHAR(13),CHAR(10)), ' ')
								END 
								END
							ELSE b.CancelNote 
						END 
				        , CASE WHEN b.Done = 'Y' THEN ' (현영)' ELSE '' END ) AS TxName
				 , CASE WHEN Exists(SELECT 1 FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01'  AND Code = b.ReceiptCode AND Desc1 = 'N' LIMIT 1) 
							  THEN 'N' 
  							ELSE 'Y' 
				   END AS ReceiptType
			     , IFNULL(b.CardCode, '') AS CardCode
				 , '' AS Tooth
				 , IFNULL((SELECT Name  FROM Doctor  WHERE DoctorID = b.DoctorId), '') AS Doctor
				 , 0 AS TotalMoney
				 , 0 AS SelfMoney
				 , REPLACE(IFNULL(b.Note,''),  CONCAT( CHAR(13),CHAR(10)), ' ') Note
				 , b.ReceiptPrice
				 , b.DiscountPrice + b.AddDisPrice            AS DiscountPrice
				 , CASE WHEN b.PrePrice = 'Y' 
                        THEN 0
                        ELSE b.CashPrice END                  AS CashPrice
				 , CASE WHEN b.PrePrice = 'Y' 
                        THEN 0
                        ELSE b.CardPrice   END AS CardPrice
				 , CASE WHEN b.PrePrice = 'Y' 
                        THEN 0
                        ELSE b.OnlinePrice END                AS OnlinePrice
				 , CASE WHEN b.PrePrice = 'Y' 
                        THEN b.CashPrice  + b.CardPrice + b.OnlinePrice
                        ELSE 0 END                            AS PrePrice
				 , b.Valid
				 , a.ID
				 , '3' AS OrderBY
				 , '' AS TxKey
				 , 'N'	AS isPlan
				 , IFNULL(b.PlanID,'') AS PlanID
                 , CASE WHEN b.HealthApp = 'Y' THEN b.CashPrice ELSE 0 END   HealthPrice 
                 , b.ReceiptCode    AS Code
                 , ReceiptKey        AS ReceiptID
                 , CASE WHEN b.Valid = 'Y' THEN '' ELSE '2' END              AS CalcGubun
                 , b.AddDate AS AddDate 
                 , b.TreatDate
                 , b.BeautiPrice
				 , b.BeautiVat
				 , b.UpdDate
				 , b.DoctorId
                 , b.AddID
                 , b.UpdID
                 , CASE WHEN b.CardCode = '00' THEN '제로페이'
                             ELSE IFNULL((SELECT CardName FROM CreditCard x WHERE x.CardCode = b.CardCode), '')  END CardName
                 , a.LastDate
			FROM 
				Patient a
				JOIN Receipt b ON a.ID = b.ID AND a.ID = CASE WHEN @iID = '' THEN a.ID ELSE @iID END  AND b.Valid = CASE WHEN  @iValidFlag = '' THEN b.Valid ELSE  @iValidFlag  END  
			WHERE
				b.ReceiptDate BETWEEN @iReceiptDateF AND @iReceiptDateT  AND ( b.ReceiptPrice <> 0 OR (b.ReceiptPrice = 0 AND b.NonEtcPrice = 0))
			UNION ALL

			SELECT 
				   ChartID 
				 , a.Name
				 , date_format(x.TreatDate, '%Y-%m-%d')  AS  ReceiptDate
				 , IFNULL((SELECT MIN(b.GroupName) FROM GalreriaTreatDetail a , BundleGroupCode b  WHERE a.GalreriaDayId = x.GalreriaDayID AND a.GalreriaTreatId = y.GalreriaTreatId and a.GroupId  = b.GroupId ) , '') AS TxName
				 , 'Y' AS ReceiptType
				 , '' AS CardCode
				 , CONCAT(y.Tooth1, y.Tooth2, y.Tooth3, y.Tooth4 )  as Tooth
				 , IFNULL((SELECT Name  FROM Doctor x WHERE x.DoctorID = y.DoctorID), '') AS Doctor
				 , CASE WHEN ROW_NUMBER() OVER (Partition By x.GalreriaDayId ORDER BY x.GalreriaDayId, y.GalreriaTreatID) = 1 
												THEN x.SelfFee ELSE 0  END    AS TotalMoney
				 , 0 AS SelfMoney
				 , '' AS Note
				 , 0 AS ReceiptPrice
				 , 0 AS DiscountPrice
				 , 0 AS CashPrice
				 , 0 AS CardPrice
				 , 0 AS OnlinePrice
				 , 0 AS PrePrice
				 , y.Valid AS Valid
				 , a.ID
				 , '2'  AS OrderBY
				 , x.GalreriaDayID AS TxKey 
				 , 'N'   AS isPlan
				 , ''    AS PlanID
                 , 0     AS HealthPrice
                 , ''    AS Code
                 , ''	 AS ReceiptID
                 , ''
                 , x.AddDate
                 , x.TreatDate -- 상세수납창 띄우기 위해 추가
                 , 0 AS BeautiPrice
				 , 0 AS BeautiVat
				 , y.UpdDate AS UpdDate
				 , y.DoctorId
                 , x.AddID
                 , x.UpdID
                 , '' CardName
                 , a.LastDate
			FROM 
				Patient a     
				JOIN GalreriaTreatDay x 		ON a.ID = x.ID AND a.Valid = 'Y' AND x.Valid = 'Y'
				JOIN GalreriaTreatNum y		ON x.GalreriaDayID = y.GalreriaDayID AND y.Valid = 'Y'
			WHERE
				x.TreatDate BETWEEN @iReceiptDateF AND @iReceiptDateT 
			   AND a.ID = CASE WHEN @iID = '' THEN a.ID ELSE @iID END
	) AS Tmp
ORDER BY ID, OrderByDate, AddDate ; ";

            // In the treatment branch, SelfFee goes into TotalMoney only on the first
            // GalreriaTreatNum row of each day. A day with fee 30000 and three treatment rows
            // therefore yields 30000, 0, 0, and a sum of TotalMoney counts the fee once. In the
            // outer query, ChartId and Name stay only on each patient's first row, and ReceiptDate
            // only on the first row of each patient and date. The windows order by ID, ReceiptDate
            // and AddDate, the same keys as the final ORDER BY through OrderByDate, so each kept
            // value sits above the cells blanked after it. The DataTable from Util.Sql.ExecuteData
            // is returned directly.
            return Util.Sql.ExecuteData(sql, param);
        }
        private DataTable getReceiptBookListGubun(List<MySql.Data.MySqlClient.MySqlParameter> param)
        {
            // TxName is built the same way as in getReceiptBookList. For a row with Valid 'Y', the
            // first matching rule wins. A linked HealthApp entry that is valid, not cancelled and
            // has Healthmoney above 0 gives Note with one fixed word replaced. Otherwise, code
            // '017' gives the bracketed plan name plus the note, dropping the note when, with
            // spaces removed, it equals a fixed phrase. Otherwise, a non-empty PlanID gives the
            // plan name plus the note, or the EtcCode RX/B01 name when the note is empty.
            // Otherwise, an empty note gives that code name, and any other note has CRLF turned
            // into a space. Rows not valid show CancelNote, and Done 'Y' appends a suffix.
            string sql = $@"
	SELECT 
		  CASE WHEN ROW_NUMBER() OVER (Partition By a.ID ORDER BY a.ID, ReceiptDate) = 1 
					 THEN a.ChartId
				   ELSE '' END                        AS ChartId  
		, CASE WHEN ROW_NUMBER() OVER (Partition By a.ID ORDER BY a.ID, ReceiptDate) = 1 
			 		 THEN Name 
				   ELSE '' END                        AS Name 
		, CASE WHEN ROW_NUMBER() OVER (Partition By a.ID, ReceiptDate ORDER BY a.ID, ReceiptDate) = 1 
					 THEN   date_format(b.ReceiptDate, '%Y-%m-%d') 
				   ELSE '' END                        AS ReceiptDate 
				, CONCAT(CASE WHEN b.Valid = 'Y' 
							THEN
								CASE WHEN IFNULL((SELECT	x.ID 
									FROM	HealthApp x 
									WHERE	x.Valid = 'Y' 
									AND		x.CancelFlag = 'N' 
									AND		x.Healthmoney > 0
									AND		x.ReceiptID = b.ReceiptID limit 1 ), '') != '' 
								THEN REPLACE(b.Note, '승인', '건생비차감승인')  
									ELSE 
									CASE WHEN b.ReceiptCode = '017' 
												THEN CONCAT('[', (SELECT PlanName FROM ReceiptPlan WHERE PlanID = b.PlanID ) , ' 계획 초기수납금] '
													, CASE WHEN REPLACE(REPLACE(IFNULL(b.Note,''), ' ', ''),  CONCAT( CHAR(13),CHAR(10)), ' ') = '수납계획초기수납금' 
														   THEN '' 
														   ELSE REPLACE(IFNULL(b.Note,''),  CONCAT( CHAR(13),CHAR(10)), ' ') END) 
										 WHEN b.PlanID <> ''
												THEN CONCAT('[',(SELECT PlanName FROM ReceiptPlan WHERE PlanID = b.PlanID) , ' 계획 수납] ' , 
                                                                     CASE WHEN b.Note != '' 
																		  THEN REPLACE(IFNULL(b.Note,''), CONCAT( CHAR(13),CHAR(10)), ' ') 
																		  ELSE (SELECT CodeName 
																				  FROM EtcCode 
																				 WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = b.ReceiptCode) END,' 수납' )
										 WHEN b.Note = '' 
												THEN CONCAT((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = b.ReceiptCode) , ' 수납' )
										 ELSE REPLACE(IFNULL(b.Note,''), CONCAT( CHAR(13),CHAR(10)), ' ')
								END 
								END
							ELSE b.CancelNote 
						END 
				        , CASE WHEN b.Done = 'Y' THEN ' (현영)' ELSE '' END ) AS TxName
		, b.DiscountPrice + b.AddDisPrice             AS DiscountPrice
		, CASE WHEN b.PrePrice = 'Y' 
				THEN 0
				ELSE b.CashPrice END                  AS CashPrice
		, CASE WHEN b.PrePrice = 'Y' 
				THEN 0
				ELSE b.CardPrice END AS CardPrice
		, CASE WHEN b.PrePrice = 'Y' 
				THEN 0
				ELSE b.OnlinePrice END                AS OnlinePrice
		, CASE WHEN b.PrePrice = 'Y' 
				THEN b.CashPrice  + b.CardPrice + b.OnlinePrice
				ELSE 0 END                            AS PrePrice
		, CASE WHEN @iID <> '' 
				THEN @wMisu 
				ELSE fn_PatientMisu(a.ID, '99999999') END AS Misu       
		, CASE WHEN Exists(SELECT 1 FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01'  AND Code = ReceiptCode AND Desc1 = 'N' LIMIT 1) 
				  THEN 'N' 
				ELSE 'Y' END						          AS ReceiptType	 
		, CashPrice + CardPrice + OnlinePrice AS RealPrice		
		, IFNULL((SELECT ReceiptCode FROM ReceiptPlan WHERE PlanId = b.PlanID), '') AS ReceiptCode 
		, IFNULL((SELECT Name  FROM Doctor  WHERE DoctorID = b.DoctorId), '')       AS Doctor 		
		, b.ReceiptPrice AS ReceiptPrice  
		, ''			 AS Tooth
		, b.CardFeePrice AS CardFeePrice 
		, 0				 AS TotalMoney 	 
		, 0				 AS SelfMoney
		, b.Valid		 AS Valid
		, b.ID			 AS ID
		, ''			 AS isPlan
		, ReceiptCode    AS Code
		, '0'            AS TxKey -- 수납구분할때는 무조건 진료비설정없음 
		, (SELECT PlanID FROM ReceiptPlan x WHERE x.ID = a.ID AND x.Valid = 'Y' AND x.PlanID = b.PlanID LIMIT 1)             AS PlanID
		, ReceiptID 
		, CASE WHEN b.Valid = 'Y' THEN '' ELSE '2' END  As ReturnGubun
        , IFNULL(b.BeautiPrice, 0) AS BeautiPrice
		, IFNULL(b.BeautiVat, 0)   AS BeautiVat
	FROM Patient a
		JOIN Receipt b ON (a.ID = b.ID)
	WHERE	b.ReceiptDate BETWEEN @iReceiptDateF AND @iReceiptDateT 	 
 		AND a.ID          = CASE WHEN @iID = '' THEN a.ID ELSE @iID  END
		AND b.ReceiptCode = @iReceiptGubun
 	 	AND b.Valid       = CASE WHEN @iValidFlag = '' THEN b.Valid = 'Y' ELSE @iValidFlag  END -- 변경히스토리 내역 보기 위해서  ";

            // RealPrice here adds the Receipt table's own cash, card and online columns, because a
            // SELECT cannot reuse its own aliases in other expressions. A prepaid row therefore
            // keeps its full sum in RealPrice, unlike in getReceiptBookList. PrePrice 'Y' still
            // moves that sum into the PrePrice column and zeroes the three shown payment columns.
            // DiscountPrice adds AddDisPrice to DiscountPrice, and BeautiPrice and BeautiVat fall
            // back to 0 when null. The text and parameters go to Util.Sql.ExecuteData, and its
            // DataTable is returned directly.
            return Util.Sql.ExecuteData(sql, param);
        }
    }
}
