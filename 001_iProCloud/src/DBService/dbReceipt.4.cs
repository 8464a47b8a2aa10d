/*
 * Holds private query methods for receipt plans, treatment history and card-payment records. Each
 * method builds MySQL text and hands it, with the caller's MySqlParameter list or null, to
 * Sql.ExecuteData when it wants a DataTable or Sql.ExecuteDataSet when it wants a DataSet.
 * Parameter names must match the placeholders in each query, such as @PatientID, @CreditReceiptID,
 * @MacAddress or the @i-prefixed names. Some queries send several statements in one call. These
 * include the prepaid-refund deduction script, the card receipt insert and the combo and
 * plan-detail queries.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
        #region 수납내역 조회
        // 수납내역 조회
        private DataTable getReceiptPlanList(List<MySqlParameter> param)
        {
            // Each plan gets three kinds of row. SortTemp 1 is a header with the start date and
            // TotalPrice 0. SortTemp 2 is one row per valid receipt, labelled '초기' when
            // ReceiptCode is '017' and with the receipt note otherwise. SortTemp 3 is the balance:
            // RealPrice minus the valid receipts, with IFNULL making it RealPrice when there are
            // none. For example, 1,000,000 less 300,000 and 200,000 leaves 500,000. Column names
            // come from the first SELECT. The ORDER BY keeps each plan's rows together, newest
            // PlanID first, with receipts in date order.
            string qry = @"SELECT concat( b.PlanName    , '\n'   , '확정 : ' , FORMAT(b.RealPrice, 0) ) PlanName
										, date_format(b.StartDate, '%Y-%m-%d')    PlanDate
										, 0  AS TotalPrice 
										, 1 AS SortTemp
										, 'Y' YN
										, b.PlanID
										, '' ReceiptDate 
									FROM Patient a
									JOIN ReceiptPlan b
									ON a.ID     = b.ID
									WHERE b.ID = @PatientID
									AND b.Valid  = 'Y'
									AND a.Valid  = 'Y'
	
								UNION ALL

								SELECT concat( b.PlanName    ,'\n'   , '확정 : ' , FORMAT(b.RealPrice, 0) )   PlanName
										, concat(date_format(c.ReceiptDate, '%Y-%m-%d'),  ' ', CASE WHEN c.ReceiptCode = '017'
											THEN '초기   ' ELSE c.Note   END  ) 
										, c.ReceiptPrice
										, 2 AS SortTemp
										, ''
										, b.PlanID
										, c.ReceiptDate
									FROM Patient a
									JOIN ReceiptPlan b
									ON a.ID     = b.ID
									AND b.Valid  = 'Y'
									JOIN Receipt c
									ON b.ID     = c.ID
									AND b.PlanID = c.PlanID
									WHERE b.ID = @PatientID
									AND a.Valid  = 'Y'
									AND c.Valid  = 'Y'

								UNION ALL

								SELECT concat( b.PlanName    , '\n'   ,'확정 : ' , FORMAT(b.RealPrice, 0) )    PlanName
										, '미수금' AS PlanDate
										, b.RealPrice - IFNULL((SELECT SUM(ReceiptPrice)
																							FROM Receipt
																							WHERE ID = b.ID
																							AND PlanID = b.PlanID AND Valid = 'Y'), 0) AS TotalPrice 
										, 3 AS SortTemp
										, ''
										, b.PlanID
										, ''
									FROM Patient a
									JOIN ReceiptPlan b
									ON a.ID     = b.ID
									AND b.Valid  = 'Y'
									WHERE b.ID = @PatientID
									AND a.Valid  = 'Y'
								ORDER BY PlanID DESC, SortTemp, ReceiptDate";

            // Only @PatientID is referenced, so the list must supply it; an invalid patient row
            // returns nothing at all.
            return Sql.ExecuteData(qry, param);
        }
        #endregion

        #region 진료기록 조회
        // 진료기록 조회
        private DataTable getTreatList(List<MySqlParameter> param)
        {
            // There is one row per treatment number and doctor within a treatment day. Num
            // restarts at 1 for each GalreriaDayID.
            string qry = @"SELECT date_format(a.TreatDate, '%Y-%m-%d')         TreatDate
										, ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, c.GalreriaTreatId) Num
										, (SELECT NAME FROM doctor WHERE DoctorID = c.DoctorID) Doctor
										, IFNULL((SELECT CodeName 
													FROM EtcCode 
												WHERE SystemID = 'GALRERIA' AND CodeKind = 'A01' AND Code = MAX(a.TreatDiv)), '') TreatDiv
										, MAX(c.ToothNumber)    ToothNumber
                                        ,  GROUP_CONCAT(DISTINCT(e.GroupName) SEPARATOR ',')  TreatName
										-- , dbo.fn_GalreriaTreatName('I', a.GalreriaDayID, c.GalreriaTreatId) TreatName
										, MAX(c.DCode)  DCode
										, (CASE WHEN c.DiseaseKind = '1' THEN MAX(a.TotaltreatFee) - MAX(a.NonInsuranceAmount) ELSE 0 END) 
										+ SUM(CASE WHEN d.InsuranceDiv = '4' THEN d.Price ELSE 0 END) TotaltreatFee        
										, (CASE WHEN c.DiseaseKind = '1' THEN MAX(a.SelfFee) - MAX(a.NonInsuranceAmount) 
																																+ SUM(CASE WHEN d.InsuranceDiv = '4' THEN d.Price ELSE 0 END) 
												ELSE SUM(CASE WHEN d.InsuranceDiv = '4' THEN d.Price ELSE 0 END)
											END) SelfFee 
										, IFNULL((SELECT SUM(CashPrice + CardPrice + OnlinePrice ) 
													FROM Receipt X 
												WHERE X.ID = a.ID AND X.TreatDate = a.TreatDate AND X.Valid = 'Y' AND C.DoctorID = X.DoctorID), 0)  ReceiptPrice
										, MAX(c.TreatNote) TreatNote
										, a.ID, a.GalreriaDayID, c.GalreriaTreatID
								FROM GalreriaTreatDay a
									JOIN GalreriaTreatNum c ON a.GalreriaDayId = c.GalreriaDayId
									JOIN GalreriaTreatDetail d ON c.GalreriaDayId = d.GalreriaDayId AND c.GalreriaTreatID = d.GalreriaTreatID
								LEFT JOIN  bundlegroupcode e ON  d.GroupID = e.GroupID 
								WHERE a.Id = @PatientID
									AND a.Valid = 'Y'
									AND c.Valid = 'Y'
									AND d.Valid = 'Y'
								GROUP BY a.ID,  a.TreatDate, a.GalreriaDayID, c.GalreriaTreatId, c.DoctorID	
								ORDER BY a.TreatDate DESC, a.GalreriaDayId, c.GalreriaTreatId ";
            // For DiseaseKind '1', TotaltreatFee is the day total minus NonInsuranceAmount plus
            // the detail prices with InsuranceDiv '4'. For example, 50,000 − 20,000 + 20,000 gives
            // 50,000; other kinds get only the InsuranceDiv '4' sum. ReceiptPrice matches on
            // patient, date and doctor, not treatment number. Two treatment numbers by one doctor
            // on one day therefore both show that day's full receipt sum.
            return Sql.ExecuteData(qry, param);
        }
        #endregion




        // 선불환급금 차감
        private DataTable getBiboSubstract(List<MySqlParameter> param)
        {
            // The variable starts at -1. SELECT INTO leaves it unchanged when no row matches, so
            // -1 marks "nothing found" for both UPDATEs and the result. Ordering prefers a
            // non-insured detail whose price covers @BiboSubstract, then the lowest
            // GalreriaTreatID and ListIndex. For example, with 30,000 to deduct and rows of 10,000
            // and 50,000, the 50,000 row is chosen and becomes 20,000. The day totals are reduced
            // only when a detail was found and NonInsuranceAmount is above zero.
            string qry = @"  
				set @wGalreriaDetailId = -1;

				SELECT b.GalreriaDetailId
                into @wGalreriaDetailId 
					FROM GalreriaTreatDay a
					JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayId AND b.Valid = 'Y'
					WHERE a.ID = @ID AND a.TreatDate = @TreatDate
					AND a.Valid = 'Y'
					AND b.InsuranceDiv = 4
                AND b.Price > 0
				ORDER BY (CASE WHEN @BiboSubstract <= b.Price THEN '1' ELSE '2' END),GalreriaTreatID, ListIndex 
				LIMIT 1 ;

				UPDATE GalreriaTreatDetail 
					SET Price = Price - @BiboSubstract, UpdId = @UserID, UpdDate = NOW()
					WHERE Valid = 'Y'
					AND GalreriaDetailId =  @wGalreriaDetailId;
				  
				UPDATE GalreriaTreatDay
					SET TotalTreatFee = TotalTreatFee - @BiboSubstract, SelfFee = SelfFee - @BiboSubstract, NonInsuranceAmount = NonInsuranceAmount - @BiboSubstract, UpdId = @UserID, UpdDate = NOW()
					WHERE  ID = @ID AND TreatDate = @TreatDate AND Valid = 'Y'  AND NonInsuranceAmount > 0 AND  @wGalreriaDetailId > 0;

				SELECT @wGalreriaDetailId as SubstractKey,  @BiboSubstract as SubstractSelfPrice;  ";
            // Needs @ID, @TreatDate, @BiboSubstract and @UserID. In the final row, SubstractKey -1
            // means nothing was deducted.
            return Sql.ExecuteData(qry, param);
        }

        #region POS승인정보 조회
        // POS승인정보 조회
        private DataSet getKocesInfo()
        {
            // Takes no placeholders, hence null parameters. Every setting row with UseYn 'Y' is
            // returned, so more than one enabled device gives more than one row.
            string qry = "SELECT ServerIP, Port, COMPort, SignCOMPort, SignPad, DeviceNo, SignPadUseYN, DummyYN FROM CreditDeviceSetting2 where UseYn = 'Y'";
            return Sql.ExecuteDataSet(qry, null);
        }

        private DataSet getKocesSignPadInfo(List<MySqlParameter> param)
        {
            // The first statement lists every device setting with its sign pad enabled and does
            // not depend on @MacAddress.
            string qry = "SELECT ServerIP, Port, COMPort, SignCOMPort, SignPad, DeviceNo, SignPadUseYN, DummyYN FROM CreditDeviceSetting2 where SignPadUseYN = 'Y';  ";
            // The second result is matched to this machine by @MacAddress. It has fewer columns,
            // and SignPad, DummyYN and SignPadUseYN are fixed literals rather than stored values.
            qry += "SELECT COMPort, SignCOMPort, 'KSP-9020' SignPad, 'Y' DummyYN, 'Y' SignPadUseYN FROM CreditICSetting WHERE Valid = 'Y'  AND MacAddress = @MacAddress  ";  // IC카드 리더기
            return Sql.ExecuteDataSet(qry, param);
        }

        // 취소처리 코세스
        private DataSet CancelSave(List<MySqlParameter> param)
        {
            string qry = "";

            return Sql.ExecuteDataSet(qry, param);
        }
        #endregion

        #region 코세스용 정보 취소요청
        private DataSet getAuthCancelICRequest(List<MySqlParameter> param)
        {
            // 반드시 결과는 1건이 나오도록 해주세요.
            string qry = "SELECT REPLACE(IFNULL(ConfirmNum,''),' ','') ConfirmNum, CardInputType, CardNumber, HalbuMonth, SUM(TotalAmount) TotalAmount, SUM(TAX) TAX, (CASE WHEN SUM(TAX) <> 0 THEN 'Y' ELSE 'N' END) as NoTaxFlag, ReturnMsg, ";
            // OriTradeDate joins TradeDate and TradeTime into one string. When every TaxFreeAmount
            // is null, IFNULL turns the sum into ''. CardInputType is selected a second time here
            // with the same grouped value.
            qry += "CardInputType, CashBillType, CONCAT(TradeDate, TradeTime) as OriTradeDate, IFNULL(SUM(TaxFreeAmount),'') as TaxFreeAmount ";
            qry += " FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID ";
            // Amounts are summed per group of identifying columns. Rows under one CreditReceiptID
            // that differ in confirm number, card or trade time come back as separate rows. No
            // Valid filter is applied.
            qry += "GROUP BY ConfirmNum, CardInputType, CardNumber, HalbuMonth, ReturnMsg, CardInputType, CashBillType, TradeDate, TradeTime";

            return Sql.ExecuteDataSet(qry, param);
        }

        private DataSet getAuthCancelCashBillICRequest(List<MySqlParameter> param)
        {
            // Same shape as the IC cancel lookup, plus SUM(Amount). ConfirmNum is not wrapped in
            // IFNULL, so a null confirm number stays null instead of becoming ''.
            string qry = "SELECT REPLACE(ConfirmNum,' ','') ConfirmNum, CardInputType, CardNumber, HalbuMonth, SUM(TotalAmount) TotalAmount, SUM(Amount) Amount, SUM(TAX) TAX, (CASE WHEN SUM(TAX) <> 0 THEN 'Y' ELSE 'N' END) as NoTaxFlag, ReturnMsg, ";
            qry += "CardInputType, CashBillType, CONCAT(TradeDate, TradeTime) as OriTradeDate, IFNULL(SUM(TaxFreeAmount),'') as TaxFreeAmount ";
            qry += "FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID ";
            qry += "GROUP BY ConfirmNum, CardInputType, CardNumber, HalbuMonth, ReturnMsg, CardInputType, CashBillType, TradeDate, TradeTime";

            return Sql.ExecuteDataSet(qry, param);
        }
        #endregion

        #region 나이스 취소내역조회

        // 나이스 취소내역 조휘
        private DataTable getAuthNewCancelRequest(List<MySqlParameter> param)
        {
            // Unlike the two lookups above, only rows with Valid 'Y' are summed. NoTaxFlag is 'Y'
            // whenever summed TAX is nonzero.
            string qry = "SELECT REPLACE(IFNULL(ConfirmNum,''),' ','') AS ConfirmNum, CardInputType, CardNumber, HalbuMonth, SUM(TotalAmount) TotalAmount, SUM(TAX) TAX, (CASE WHEN SUM(TAX) <> 0 THEN 'Y' ELSE 'N' END) as NoTaxFlag, ReturnMsg, ";
            qry += "CardInputType, CashBillType, CONCAT(TradeDate, TradeTime) as OriTradeDate, IFNULL(SUM(TaxFreeAmount),'') as TaxFreeAmount ";
            qry += "FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID AND Valid = 'Y' ";
            qry += "GROUP BY ConfirmNum, CardInputType, CardNumber, HalbuMonth, ReturnMsg, CardInputType, CashBillType, TradeDate, TradeTime";
            return Sql.ExecuteData(qry, param);
        }

        // 나이스 IC 단말기 설정 조회
        private DataSet getNICESignPadInfo(List<MySqlParameter> param)
        {
            // Returns the terminal settings registered for @MacAddress; an unregistered machine
            // gets an empty table.
            string qry = "SELECT COMPort, CATID, PGCATID FROM CreditICSetting3 WHERE Valid = 'Y' AND MacAddress = @MacAddress ";
            return Sql.ExecuteDataSet(qry, param);
        }

        // 취소처리 나이스
        private DataTable NICECancelSave(List<MySqlParameter> param)
        {
            string qry = "";

            return Sql.ExecuteData(qry, param);
        }

        // 나이스 취소요청 정보 조회
        private DataTable getAuthNiceCancelRequest(List<MySqlParameter> param)
        {
            // WorkGubun is both selected and grouped. Entries of different work types under one
            // CreditReceiptID therefore come back as separate rows, not one summed row.
            string qry = "SELECT WorkGubun, REPLACE(IFNULL(ConfirmNum,''),' ','') AS ConfirmNum, CardInputType, CardNumber, HalbuMonth, SUM(TotalAmount) TotalAmount, SUM(TAX) TAX, (CASE WHEN SUM(TAX) <> 0 THEN 'Y' ELSE 'N' END) as NoTaxFlag, ReturnMsg, ";
            qry += "CardInputType, CashBillType, CONCAT(TradeDate, TradeTime) as OriTradeDate, IFNULL(SUM(TaxFreeAmount),'') as TaxFreeAmount  FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID AND Valid = 'Y' ";
            qry += "GROUP BY WorkGubun, ConfirmNum, CardInputType, CardNumber, HalbuMonth, ReturnMsg, CardInputType, CashBillType, TradeDate, TradeTime";
            return Sql.ExecuteData(qry, param);
        }

        // 나이스 취소내역 저장
        private DataSet CardReceiptSave(List<MySqlParameter> param)
        {
            // OriCreditReceiptID is stored as '' and Valid as 'Y'. CardCode uses @iCardCode when
            // it is non-empty. Otherwise it takes 4 characters of @iReturnMsg from 1-based
            // position 204 when WorkGubun starts with F, or from 271 for G1, and else ''.
            // DeviceGubun is 'K' for the listed G, F, D7/D8 and H codes, 'N' for D1–D4 and ''
            // otherwise. For example, 'D2' gives 'N'.
            string qry = @" INSERT CreditReceipt2(ID, ReceiptNote, ReceiptDate, TradeDate, TradeTime, ConfirmDate, ConfirmTime, ConfirmNum
																					 , ServiceGubun, WorkGubun, CardInputType, CardNumber, CardName, HalbuMonth, Amount, TAX, TotalAmount
																					 , OriCreditReceiptID, OriRequest, OriReturn, CashBillType, DSCUsedYN, ReturnMsg , NoTaxFlag
																					 , Valid, AddId, AddDate, TaxFreeAmount, CardCode, DeviceGubun)
														VALUES (@iID
															  , @iNote
															  , @iReceiptDate
															  , @iTradeDate
															  , @iTradeTime
															  , @iConfirmDate
															  , @iConfirmTime
															  , @iConfirmNum

															  , @iServiceGubun
															  , @iWorkGubun
															  , @iCardInputType
															  , @iCardNumber
															  , @iCardName
															  , CASE WHEN @iHalbuMonth = '' THEN '00' ELSE @iHalbuMonth END -- 할부개월 지운채로 승인하는경우 재출력 안됨.
															  , @iAmount
															  , @iTAX
															  , @iTotalAmount

															  , ''
															  , @iOriRequest
															  , @iOriReturn
															  , @iCashBillType
															  , @iDSCUsedYN
															  , @iReturnMsg
															  , @iNoTaxFlag
															  
															  , 'Y'
															  , @iUserID
															  , NOW()
															  , @iTaxFreeAmount
															  , CASE WHEN @iCardCode != '' THEN @iCardCode
																	 WHEN @iWorkGubun LIKE 'F%'
																     THEN SUBSTRING(CONVERT(@iReturnMsg,CHAR),204,4)
																     WHEN @iWorkGubun = 'G1'
																     THEN SUBSTRING(CONVERT(@iReturnMsg,CHAR),271,4)
																     ELSE '' END -- 매입사코드
															  , CASE WHEN @iWorkGubun IN ('G1','G2','G3','G4','F1','F2','D7','D8','H1','H2','H3','H4') THEN 'K' 
																     WHEN @iWorkGubun IN ('D1','D2','D3','D4') THEN 'N'
																     ELSE '' END
														);

									SELECT LAST_INSERT_ID(); ";

            // LAST_INSERT_ID() runs in the same batch and connection, so it returns the key of the
            // row just inserted.
            return Sql.ExecuteDataSet(qry, param);
        }
        #endregion

        #region 진료비계획 조회
        // 진료비계획 콤보데이터 조회
        //2022.04.22 : CodeName, Code 컬럼 추가
        private DataSet getPlanComboTable()
        {
            // Each statement prepends a blank row. An ORDER BY after UNION ALL sorts the whole
            // result, so the blank Code '' sorts first in the discount list and DisSeq -1 puts it
            // ahead of non-negative DisSeq values. UnUseYn <> 'Y' also drops rows whose UnUseYn is
            // NULL.
            string qry = @"
	SELECT '' CodeName , '' Code, '0' Rate UNION ALL -- , '0%' Desc1
				SELECT CodeName , Code, Desc1  FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B10' AND UnUseYn <> 'Y' ORDER BY Code; -- ,  desc1  -- 할인구분 
	SELECT '' CodeName , '' Code, -1 DisSeq  UNION ALL 
				SELECT CodeName , Code, DisSeq FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B04' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; -- 계획구분  ";

            // No placeholders are used, so no parameter list is passed.
            return Sql.ExecuteDataSet(qry, null);
        }

        //진료비 계획 정보조회
        //2022.04.22 : OriPlanID, DiscountCode 컬럼 추가
        private DataTable getDBLoadReceiptPlan(List<MySqlParameter> param)
        {
            // Plans for @iID are returned newest first. Null OriPlanID, discount price and rate
            // become 0, and a null discount code becomes ''. ReceiptPrice sums valid receipts, and
            // TxPlanKey is the largest C45 among matching TX2223 rows with C10 'Y', or 0 when
            // there are none.
            string qry = @"SELECT PlanID, IFNULL(OriPlanID, 0)  OriPlanID
																 , PlanName
																 , DATE_FORMAT(StartDate, '%Y-%m-%d') StartDate
																 , DoctorID
																 , TotalPrice
																 , ifnull(DiscountPrice, 0) DiscountPrice , ifnull(DiscountRate, 0) DiscountRate, ifnull(DiscountCode, '') DiscountCode
																 , RealPrice
																 , Remark
                                                                 , IFNULL((SELECT SUM(ReceiptPrice) FROM Receipt x WHERE P.id = x.ID AND p.PlanID = x.PlanID AND x.Valid = 'Y'), 0)  ReceiptPrice
                                                                 , IFNULL((SELECT MAX(C45) FROM TX2223 x WHERE P.id = x.C20 AND p.PlanID = x.PlanID AND x.C10 = 'Y'), 0)  TxPlanKey
															   FROM ReceiptPlan P
															 WHERE ID = @iID
															   AND Valid = 'Y'
															  ORDER BY StartDate Desc; ";

            return Sql.ExecuteData(qry, param);
        }


        //진료비 수납내역 조회
        private DataSet getPlanReceiptDetail(List<MySqlParameter> param)
        {
            // The first statement lists valid receipts of @iPlanID in date order. The second
            // counts invalid plan rows whose lineage key is OriPlanID, or PlanID when OriPlanID is
            // null or 0. For example, with @iOriPlanID 10, an invalid row with PlanID 10 and no
            // OriPlanID counts, and so does one with OriPlanID 10.
            string qry = @"
								SELECT date_format(c.ReceiptDate, '%Y-%m-%d') ReceiptDate
										, c.ReceiptPrice
                                        , c.Note , c.ReceiptKey
									FROM ReceiptPlan b
									   JOIN Receipt c
									    ON  b.ID = c.ID AND b.PlanID = c.PlanID AND b.PlanId = @iPlanID
									AND c.Valid  = 'Y'
									WHERE b.ID = @iID  ORDER BY c.ReceiptDate;

							SELECT COUNT(*)
									FROM ReceiptPlan b WHERE b.ID = @iID   AND Valid = 'N'
                               AND CASE WHEN IFNULL(OriPlanID, 0) = 0 THEN PlanID ELSE OriPlanID END = @iOriPlanID; ";

            return Sql.ExecuteDataSet(qry, param);
        }

        //전체 진료비계획 조회(환자관리)
        private DataTable getPlanList(List<MySqlParameter> param)
        {
            // Covers all patients whose plan StartDate lies in the inclusive @iDateF–@iDateT
            // range. The LEFT JOIN keeps plans with no Tx2223 match and shows '' or 0 for them. A
            // plan with several matching Tx2223 rows appears once per match. NextApp is always ''.
            string qry = @"
							SELECT b.PlanID
								 , PlanName
								 , DATE_FORMAT(StartDate, '%Y-%m-%d') StartDate
								 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = b.DoctorID), '') Doctor
                                 , b.DoctorID
								 , TotalPrice
								 , IFNULL(DiscountPrice, 0) DiscountPrice 
								 , IFNULL(RealPrice, 0) RealPrice 
								 , Remark
                                 , a.ID
                                 , IFNULL((SELECT SUM(ReceiptPrice) FROM Receipt x WHERE b.id = x.ID AND b.PlanID = x.PlanID AND x.Valid = 'Y'), 0)  ReceiptPrice
                                 , a.ChartID, a.Name, DATE_FORMAT(a.LastDate, '%Y-%m-%d') LastDate, '' NextApp
		                         , IFNULL(c.C71, '') C71
                                 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'TX' AND CodeKind = 'B01' AND Code = c.C70), '') PlanStatus
                                 , IFNULL(c.C45, 0) TxPlanKey
		                         FROM Patient a JOIN  ReceiptPlan b ON a.Id = b.ID AND b.Valid = 'Y' LEFT JOIN Tx2223 c On b.ID = c.C20 AND b.PlanId = c.PlanID AND c.C10 = 'Y'
                               WHERE b.StartDate BETWEEN @iDateF AND @iDateT ORDER BY a.ID, StartDate; ";

            return Sql.ExecuteData(qry, param);
        }

        //진료비계획 변경이력조회 2022.04.29
        private DataTable getPlanHistory(List<MySqlParameter> param)
        {
            // Returns the invalidated rows of one plan lineage, using the same key rule as the
            // count in getPlanReceiptDetail, in PlanID order. DiscountCode is replaced by its
            // RX/B10 code name, or '' if no name is found.
            string qry = @"
							SELECT PlanID, IFNULL(OriPlanID, 0)  OriPlanID
								 , PlanName
								 , DATE_FORMAT(StartDate, '%Y-%m-%d') StartDate
								 , ifnull((SELECT Name FROM Doctor x WHERE x.DoctorID = b.DoctorID), '') Doctor
								 , TotalPrice
								 , ifnull(DiscountPrice, 0) DiscountPrice 
                                 , ifnull((SELECT CodeName FROM EtcCode WHERE  SystemID = 'RX' AND CodeKind = 'B10' AND Code =  DiscountCode), '') DiscountCode
								 , RealPrice
								 , Remark, DATE_FORMAT(UpdDate, '%Y.%m.%d %H:%i:%S') UpdDate
							FROM ReceiptPlan b WHERE b.ID = @iID  AND Valid = 'N'
                               AND CASE WHEN IFNULL(OriPlanID, 0) = 0 THEN PlanID ELSE OriPlanID END = @iOriPlanID ORDER BY PlanID; ";

            return Sql.ExecuteData(qry, param);
        }
        #endregion
    }
}
