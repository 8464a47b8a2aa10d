/*
 * Builds the MySQL statements behind split-card receipt edits, soft deletes and receipt-approval
 * lookups, and hands each one with its parameters to the shared Sql helper. Several batches set
 * session variables that a later statement reads, so each batch has to run whole in one call. The
 * edit path works out a payment's insured and non-insured parts, then updates the receipt or
 * inserts a copy of a sibling row. The lookups return DataTables or DataSets whose tables follow
 * the order of the SELECT statements.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using iProCloud.Util;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// 수납
    /// </summary>
    public partial class dbReceipt : ISqlDataAccess
    {
        /// <summary>
        /// 수납 수정 (카드분리 수납)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int modifyReceiptCard(List<MySqlParameter> param)
        {
            // The batch first splits the paid amount @wPrice into insured and non-insured parts
            // before the UPDATE or INSERT that stores them, so this preamble has to stay ahead of
            // either branch. The insured remainder is the day's insured self-pay (SelfFee minus
            // NonInsuranceAmount from GalreriaTreatDay) minus InsPrice already booked on other valid
            // receipts that day, with the row being edited excluded by @iReceiptKey. Example:
            // SelfFee 50000 with 20000 non-insured gives InsSelfPrice 30000; if another receipt
            // holds 10000 insured, @wInsPrice is 20000. Paying 15000 then books 15000 insured and
            // 0 non-insured, and paying 60000 books 20000 insured and 40000 non-insured. When the
            // payment equals SelfPrice exactly and covers the insured part, the insured part is
            // kept and NonInsPrice keeps the day's full non-insured sum. NonTreatPrice always
            // stores that day's full non-insured sum, not the split.
            string sql = @"
				set @wInsPrice = 0, @wInsSelfPrice = 0, @wNonInsPrice = 0, @wNonTreatPrice = 0, @wPrice = 0, @wSelfPrice = 0, @wServiceGubun = '';
				set @wPrice = @iCardPrice + @iCashPrice + @iOnlinePrice ;
				
            					-- 보험, 비보험 금액
								SELECT SUM(a.InsSelfPrice) - SUM(a.InsPrice),  SUM(a.InsSelfPrice), SUM(a.SelfPrice), SUM(a.NonInsuranceAmount)
                                     into @wInsPrice , @wInsSelfPrice , @wSelfPrice , @wNonInsPrice
								  FROM 
								  (
									SELECT IFNULL(SUM(a.SelfFee), 0) - IFNULL(SUM(a.NonInsuranceAmount), 0) as InsSelfPrice, 0 as InsPrice, IFNULL(SUM(a.SelfFee),0) AS SelfPrice, IFNULL(SUM(a.NonInsuranceAmount), 0)  NonInsuranceAmount
									  FROM GalreriaTreatDay a
									 WHERE a.ID        = @iID
									   AND a.TreatDate = @iTreatDate
									   AND a.Valid     = 'Y' 
									   
									UNION ALL   
									
									SELECT 0, IFNULL(SUM(a.InsPrice), 0), 0, 0
									  FROM Receipt a 
									 WHERE a.ID        = @iID
									   AND a.TreatDate = @iTreatDate
									   AND a.Valid     = 'Y'
									   AND a.ReceiptKey <> @iReceiptKey
									   ) a	      ;

					
							set @wNonTreatPrice = @wNonInsPrice;
							select case when @wPrice < @wSelfPrice AND  @wPrice < @wInsPrice then @wPrice  
                                        when @wSelfPrice = 0  then 0 else @wInsPrice end
                                  into @wInsPrice ;
                              
							select case when @wPrice < @wSelfPrice AND  @wPrice < @wInsPrice then 0
                                        when @wPrice < @wSelfPrice AND  @wPrice>= @wInsPrice then @wPrice - @wInsPrice
                                        when  @wPrice > @wSelfPrice then  @wPrice - @wInsPrice  
                                        when @wSelfPrice = 0  then  @wPrice else @wNonInsPrice end 
                                  into @wNonInsPrice ;
                                          
							";

            // A receipt ID other than "0" means the row already exists and is updated; "0" inserts
            // a new split row. First throws if no parameter is named @iReceiptID, and a null Value
            // fails at ToString.
            if (param.Where(p => p.ParameterName == "@iReceiptID").First().Value.ToString().Equals("0") == false)
            {
                // The UPDATE matches ReceiptKey against @iReceiptID, while the preamble excludes
                // @iReceiptKey, so the caller supplies both. Only a row still marked Valid = 'Y'
                // changes. ReceiptPrice adds the discount to the three payment channels. Singo
                // becomes 'Y' when any of the three Except flags is not '0'. BeautiPrice is stored
                // net of VAT: 11000 with 1000 VAT stores 10000.
                sql += @"
							UPDATE	Receipt
							   SET	ID			= @iID
								 ,	ReceiptDate = @iReceiptDate 
								 ,  TreatDate	= @iTreatDate
								 ,  DoctorId	= @iDoctorId
								 ,  ReceiptCode = @iReceiptCode
								 ,	CardPrice	= @iCardPrice
								 ,	CashPrice	= @iCashPrice
								 ,	OnlinePrice = @iOnlinePrice
								 ,  DiscountRate = @iDiscountRate
								 ,	DiscountPrice = @iDiscountPrice
								 ,	DiscountGubun = @iDiscountGubun
								 ,  ReceiptPrice = @iCashPrice + @iCardPrice + @iOnlinePrice + @iDiscountPrice
								 ,  Singo		 = CASE WHEN @iExceptCard <> '0' OR @iExceptCash <> '0' OR @iExceptOnline <> '0' THEN 'Y' ELSE 'N' END
								 ,  ExceptCard   = @iExceptCard
								 ,  ExceptCash   = @iExceptCash
								 ,  ExceptOnline = @iExceptOnline
								 ,  BeautiPrice  = @iBeautiPrice - @iBeautiVat
								 ,  BeautiVat	= @iBeautiVat
								 ,	InsPrice	= @wInsPrice
								 ,	NonInsPrice = @wNonInsPrice
								 ,	InsSelfPrice = @wInsSelfPrice
								 ,	NonTreatPrice = @wNonTreatPrice
								 ,  Receiptor	= @iReceiptor
								 ,	UpdID		= @iUserID
								 ,	UpdDate		= Now()
								 ,  CreditReceiptID = @iCreditReceiptID
							 WHERE	ReceiptKey = @iReceiptID
							   AND	Valid		= 'Y'; 
							 
							";
            }
            else
            {
                // The new row is cloned from the valid receipt with the lowest ReceiptKey that
                // shares @iCreditReceiptID. ReceiptID, CardCode, Done, TreatGubun, ReceiptGroup,
                // CD, HPrice, Singoed, AutoSingoed and ChargeChk are copied from that row, and
                // every other column comes from parameters, the split values or fixed defaults.
                // When @iTreatPrice is '0', the whole payment (discount excluded) goes to
                // NonEtcPrice under the fixed other-non-insured label. If no sibling matches,
                // SELECT INTO leaves @wReceiptKey as it was, and the INSERT adds nothing when that
                // value matches no row.
                sql += @"
							SELECT ReceiptKey INTO @wReceiptKey
							  FROM Receipt 
							 WHERE Valid = 'Y'
							   AND CreditReceiptID = @iCreditReceiptID
							ORDER BY ReceiptKey LIMIT 1;   

							INSERT INTO Receipt (ReceiptID,ID,ReceiptDate,TreatDate,DoctorId,ReceiptCode,ReceiptPrice,CardCode,CardPrice,CardFeePrice,CashPrice,OnlinePrice,DiscountRate,DiscountPrice,DiscountGubun,
												AddDisPrice,HealthApp,HealthAppPrice,Singo,Done,BeautiPrice,BeautiVat,PlanID,Note,Receiptor,TreatGubun,ReceiptGroup,
												InsPrice,NonInsPrice,Valid,AddId,AddDate,InsCustomChk,InsSelfPrice,NonTreatPrice,C34,NonEtcPrice,
												NonEtcName,CD,HPrice,Singoed,AutoSingoed,ExceptCash,ExceptCard,ExceptOnline,
												ChargeChk,SubstractKey,GalreriaTreatId,ItemsCode,SubstractSelfPrice,CreditReceiptID,SignSeq)  
                                           
							SELECT ReceiptID,@iID, @iReceiptDate , @iTreatDate, @iDoctorId, @iReceiptCode,(@iCashPrice + @iCardPrice + @iOnlinePrice + @iDiscountPrice),CardCode,@iCardPrice,0,@iCashPrice,@iOnlinePrice,@iDiscountRate, @iDiscountPrice, @iDiscountGubun,
									0 AddDisPrice, 'N' HealthApp, 0 HealthAppPrice, (CASE WHEN @iExceptCard <> '0' OR @iExceptCash <> '0' OR @iExceptOnline <> '0' THEN 'Y' ELSE 'N' END), Done, (@iBeautiPrice - @iBeautiVat), @iBeautiVat, -1, '', @iReceiptor, TreatGubun,ReceiptGroup, 
									@wInsPrice, @wNonInsPrice,'Y' Valid, @iUserID AddId, Now() AddDate, 'N' InsCustomChk, @wInsSelfPrice, @wNonTreatPrice, -1 C34, CASE WHEN  @iTreatPrice = '0' THEN (@iCashPrice + @iCardPrice + @iOnlinePrice) ELSE 0 END NonEtcPrice, 
									CASE WHEN  @iTreatPrice = '0' THEN '비보험(기타)' ELSE '' END  NonEtcName, CD, HPrice, Singoed, AutoSingoed, @iExceptCard, @iExceptCash, @iExceptOnline, 
									ChargeChk,'' SubstractKey,'' GalreriaTreatId, '' ItemsCode, 0 SubstractSelfPrice, @iCreditReceiptID, -1 SignSeq
							  FROM Receipt 
							 WHERE ReceiptKey = @wReceiptKey;

						";
            }

            // The @w variables live in the MySQL session, so the preamble and the UPDATE or INSERT
            // must travel in this single call.
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// 수납 수정 (카드분리 수납)
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int modifyReceiptCard(ArrayList param)
        {
            string sql = "";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// 수납 삭제 (분리수납 삭제
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int deleteReceiptCard(List<MySqlParameter> param)
        {
            // A soft delete: the row stays but turns Valid = 'N', which drops it from every Valid
            // = 'Y' sum, including the insured total that modifyReceiptCard subtracts. There is no
            // Valid filter, so deleting the same key again overwrites CancelNote, UpdId and
            // UpdDate.
            string sql = @"	
				UPDATE Receipt
				   SET Valid      = 'N'
					 , CancelNote = '분리수납 삭제'
					 , UpdId      = @iUserID
					 , UpdDate    = Now()
				 WHERE ReceiptKey = @iReceiptID; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        #region [ 수납승인 조회 ]

        /// <summary>
        /// 건강보험앱 건강증진 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable getHealthAppList(List<MySqlParameter> param)
        {
            // Only health-app records that are not cancelled count. A null CfhcCfrNo comes back as
            // an empty string, and the table is empty when the patient has no record that day.
            string sql = @"SELECT IFNULL(CfhcCfrNo, '') as CfhcCfrNo
								  FROM HealthApp
								 WHERE ID = @iID
								   AND TreatDate = @iTreatDate
								   AND CancelFlag = 'N';";

            // Each matching HealthApp row becomes one row of the returned table.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 수납승인여부 Combo테이블 조회
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet getIssueReceiptComboTable()
        {
            string sql = "";

            sql = " ";
            // The first table starts with a blank row (empty Code, DisSeq 0) so the combo can show
            // no choice. It sorts ahead of every active code with DisSeq 0 or more, because ORDER
            // BY covers the whole UNION.
            sql += @" SELECT '' CodeName , '' Code, 0 DisSeq, 'N' UnUseYn
										UNION ALL
										SELECT a.CodeName
											, a.Code
											, a.DisSeq
											, a.UnUseYn
										FROM EtcCode a
										WHERE a.SystemID = 'TX'
										AND a.CodeKind = 'A01'
										AND a.UnUseYn  != 'Y'
									ORDER BY DisSeq, Code;   ";

            //수진자기호출 사용여부 
            sql += @" SELECT IFNULL(MAX(Desc1),'N') FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'A27' AND Code = '001';  ";

            // The batch has two SELECTs, so the DataSet holds two tables. The second has one
            // value: Desc1 of code RX/A27/001, or 'N' when that row is missing, because MAX over
            // no rows is NULL. Null is passed for the parameters because the batch has no
            // placeholders.
            return Sql.ExecuteDataSet(sql, null);
        }

        /// <summary>
        /// 환자 구분명 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns>DataTable</returns>
        private DataTable getPatientGubun(List<MySqlParameter> param)
        {
            // The query aggregates without GROUP BY, so it returns exactly one row. The union type
            // comes from valid treatment days in the range. When there are none, it falls back to
            // the latest InsInfo issued on or before @iToDate. The name is then looked up under
            // GALRERIA/A02, and the fixed default label is used when no name is found, including
            // for an unknown patient.
            string sql = @"SELECT IFNULL((SELECT CodeName 
												 FROM EtcCode x 
												WHERE x.SystemId = 'GALRERIA' AND x.CodeKind = 'A02' 
												  AND x.Code = CASE WHEN MAX(b.UnionType) IS NULL 
																	THEN (SELECT UnionType FROM InsInfo x WHERE x.Id = MAX(a.ID) AND IssueDate <= @iToDate ORDER BY IssueDate DESC Limit 1)
																	ELSE MAX(b.UnionType) END),'일반') as PatientGubun
								  FROM Patient a
								  LEFT JOIN GalreriaTreatDay b ON a.Id = b.Id AND b.Valid = 'Y' AND b.TreatDate BETWEEN @iFromDate AND @iToDate		
								 WHERE a.ID = @iID; ";

            // The single-column table holds the patient-type label.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 수납승인내역서 데이터 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns>DataSet</returns>
        private DataSet getIssueReceipt(List<MySqlParameter> param)
        {
            // Four tables come back in order: treatment lines, payment totals, a fixed memo and
            // the latest cash receipt. Rows with InsuranceDiv '4' show their own Price. For other
            // rows, the day's TotalTreatFee minus NonInsuranceAmount appears only on the row
            // numbered 1 in its GalreriaDayID partition, so summing lines does not repeat it. For
            // example, a day with fee 30000, 5000 non-insured and three lines shows 25000, 0 and
            // 0. Gubun maps InsuranceDiv, Clause, Item and code prefixes to category labels.
            // NightTreat is 'Y' when a night time is set and 'G' when the treatment-division name
            // contains the holiday text. Sort puts division 7 first (0) and division 4 last (98).
            string sql = @"SELECT 'Y' as Chk,
										a.ID, 
										Date_Format(a.TreatDate,'%Y-%m-%d') as TreatDate, 
										b.ItemsName,
										b.InsuranceDiv,
										CASE WHEN b.InsuranceDiv = '4' THEN b.Price
											ELSE (CASE WHEN ROW_NUMBER() OVER(PARTITION BY a.GalreriaDayID ORDER BY a.GalreriaDayID, b.GalreriaTreatID, b.ListIndex) = 1 
														THEN a.TotalTreatFee - a.NonInsuranceAmount 
														ELSE 0 END) END  as Price,
										(CASE WHEN b.InsuranceDiv IN ('1','7','8') THEN (CASE WHEN b.Clause = '01' THEN '진찰료'
																							WHEN b.Clause = '03' THEN '투약행위료'
																							WHEN b.Clause = '04' THEN '주사행위료' 
																							WHEN b.Clause = '05' THEN '마취료'
																							WHEN b.Clause = '09' THEN '검사료'
																							WHEN b.Clause = '10' AND b.Item = '01' THEN '영상진단료'
																							WHEN b.Clause = '10' AND b.Item = '02' THEN '방사선치료료' 
																							WHEN b.Clause = 'S' AND b.Item = '01' THEN 'CT진단료'
																							WHEN b.ItemsCode LIKE 'UA%' OR b.ItemsCode LIKE 'U15%' THEN '보철료'
																							WHEN b.ItemsCode LIKE 'UB%' THEN '임플란트'
																							ELSE '처치료' END)
											WHEN b.InsuranceDiv = '2' THEN (CASE WHEN b.Clause = '03' THEN '투약약품비'
																				WHEN b.Clause = '04' THEN '주사약품비' 
																				WHEN b.Clause = '05' THEN '마취료'
																				ELSE '처치료' END)		
											WHEN b.InsuranceDiv = '3' THEN (CASE WHEN b.ItemsCode LIKE 'L75%' OR b.ItemsCode LIKE 'BL71%' OR b.ItemsCode LIKE 'BL75%' OR b.ItemsCode LIKE 'BL8%' 
																				THEN '임플란트'
																				ELSE '치료재료대' END)
											WHEN b.InsuranceDiv = '4' AND b.Clause = '08' THEN '치료재료대'
											WHEN b.InsuranceDiv = '4' THEN (IFNULL(( SELECT CASE WHEN x.CodeName LIKE '처치%' THEN '처치료'
																								WHEN x.CodeName = '방사선' THEN '방사선치료료'
																								WHEN x.CodeName = '주사료' THEN '주사행위료'
																								ELSE x.CodeName END
																				FROM EtcCode x
																				WHERE x.Code = b.Clause
																				AND SystemID = 'GALRERIA'
																				AND Codekind = 'A30'), '기타'))
											ELSE '' END) AS Gubun,
										a.INXDAYID,
										(CASE WHEN IFNULL(a.NightTreatTime,'') != '' THEN 'Y' 
											WHEN (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A01' AND x.Code = IFNULL(a.TreatDiv,'000')) LIKE '%공휴%' THEN 'G' 
											ELSE '' END) as NightTreat,
										(CASE WHEN INSURANCEDIV = '7' THEN 0 
											WHEN INSURANCEDIV = '4' THEN 98
											ELSE INSURANCEDIV END) Sort
									FROM INXTREATDAY a
									JOIN INXTREATDetail b ON a.INXDAYID = b.INXDAYID AND b.Valid = 'Y' 
								WHERE a.VALID = 'Y'
									AND a.ID = @iID
									AND a.TreatDate BETWEEN @iFromDate AND @iToDate  
 
								-- ★ 진료비설정 Receipt에서 가져와야함. 확인필요
								ORDER BY TreatDate, Sort;  
	   

								SELECT SUM(IFNULL(CashPrice,0))  CashPrice
										, SUM(IFNULL(DCashPrice,0)) DCashPrice
										, SUM(IFNULL(CardPrice,0))  CardPrice
										, SUM(IFNULL(TotalPrice,0)) TotalPrice
										, SUM(IFNULL(VATPrice,0)) VatPrice
										,0 DiscountPrice
									FROM (
										SELECT SUM(CASE WHEN Done <> 'Y' 
														THEN CashPrice + OnLinePrice
														ELSE 0 END)             CashPrice
												, SUM(CASE WHEN Done = 'Y' 
														THEN CashPrice + OnLinePrice
														ELSE 0 END)             DCashPrice
												, SUM(CardPrice + CardFeePrice)    CardPrice
												, SUM(CashPrice + OnLinePrice + CardPrice + CardFeePrice)    TotalPrice
												, SUM(BeautiVat)	VATPrice
											FROM Receipt
											WHERE ID = @iID
											AND TreatDAte BETWEEN @iFromDate AND @iToDate
											AND Valid = 'Y'

										UNION ALL

										SELECT CASE WHEN R.ReturnGubun != '2' THEN CalcPrice * -1 ELSE 0 END     CashPrice
												, 0  DCashPrice
												, CASE WHEN R.ReturnGubun = '2' THEN CalcPrice * -1 ELSE 0 END      CardPrice
												, (CalcPrice * -1)             TotalPrice
												, 0
											FROM ReceiptCalc R
											WHERE R.Valid = 'Y'
											AND R.CalcDate BETWEEN @iFromDate AND @iToDate
											AND R.CalcGubun = '1'
											AND ID = @iID )Tmp;


								SELECT '※진료항목에서 기재한 본인부담금 각각의 합이 상단에 기재되는 ""환자부담 총액""에서 표시되는 금액과 단수 처리과정에서 오차가 있을수 있습니다.' ClinicMemo;
	
								SELECT CASE WHEN @iFromDate = @iToDate THEN ConfirmNum ELSE '' END AS CashApprove, 
									   CASE WHEN @iFromDate = @iToDate THEN REPLACE(CardNumber,'=','') ELSE '' END AS CardNumber
									FROM CreditReceipt2 a 
									WHERE @iFromDate = @iToDate
									AND a.WorkGubun IN ('H1', 'H3', 'W2', 'G3', 'D3') 	-- 현영
									AND a.Valid = 'Y'	-- 'N' 은 취소된건
									AND (CASE WHEN IFNULL(a.ReceiptDate,'') = '' THEN a.ConfirmDate ELSE a.ReceiptDate END) = @iToDate
									AND a.ID = @iID
									ORDER BY a.ConfirmDate DESC, a.ConfirmTime DESC Limit 1;
								";
            // In the totals table, cash and online payments go to CashPrice unless Done = 'Y',
            // which moves them to DCashPrice, and card fees are added to CardPrice. Valid
            // ReceiptCalc refunds with CalcGubun '1' are subtracted, from CardPrice when
            // ReturnGubun is '2' and from CashPrice otherwise: a 50000 cash receipt with a 10000
            // cash refund gives CashPrice 40000. The cash-receipt table has rows only when
            // @iFromDate equals @iToDate.
            return Sql.ExecuteDataSet(sql, param);
        }

        /// <summary>
        /// 일자별수납승인내역 출력
        /// </summary>
        /// <param name="param"></param>
        /// <returns>DataSet</returns>
        private DataSet getPerDayIssueReceipt(List<MySqlParameter> param)
        {
            // Returns the same totals as the second table of getIssueReceipt, restricted to the
            // single day @iFromDate for both receipts and refunds, with the same Done split and
            // refund signs.
            string sql = @"SELECT SUM(IFNULL(CashPrice,0))  CashPrice
								 , SUM(IFNULL(DCashPrice,0)) DCashPrice
								 , SUM(IFNULL(CardPrice,0))  CardPrice
								 , SUM(IFNULL(TotalPrice,0)) TotalPrice
								 , SUM(IFNULL(VATPrice,0)) VatPrice
								 ,0 DiscountPrice
							  FROM (
									SELECT SUM(CASE WHEN Done != 'Y' THEN CashPrice + OnLinePrice ELSE 0 END) AS  CashPrice
										 , SUM(CASE WHEN Done = 'Y' THEN CashPrice + OnLinePrice ELSE 0 END)  AS  DCashPrice
										 , SUM(CardPrice + CardFeePrice)  AS  CardPrice
										 , SUM(CashPrice + OnLinePrice + CardPrice + CardFeePrice)  AS TotalPrice
										 , SUM(BeautiVat) AS VATPrice
									  FROM Receipt
									 WHERE ID = @iID
									   AND TreatDAte = @iFromDate
									   AND Valid = 'Y'
									UNION ALL
									SELECT CASE WHEN R.ReturnGubun != '2' THEN CalcPrice * -1 ELSE 0 END AS CashPrice
										 , 0  DCashPrice
										 , CASE WHEN R.ReturnGubun = '2' THEN CalcPrice * -1 ELSE 0 END  AS CardPrice
										 , (CalcPrice * -1)             TotalPrice
										 , 0
									  FROM ReceiptCalc R
									 WHERE R.Valid = 'Y'
									   AND R.CalcDate = @iFromDate
									   AND R.CalcGubun = '1'
									   AND ID = @iID ) Tmp;
				   
									-- 현영정보
									SELECT ConfirmNum CashApprove, REPLACE(CardNumber,'=','') CardNumber
									  FROM CreditReceipt2 a 
									 WHERE a.WorkGubun IN ('H1', 'H3', 'W2', 'G3', 'D3')	-- 현영
									   AND a.Valid = 'Y'	-- 'N' 은 취소된건
									   AND (CASE WHEN IFNULL(a.ReceiptDate,'') = '' THEN a.ConfirmDate ELSE a.ReceiptDate END) = @iFromDate
									   AND a.ID = @iID
									 ORDER BY a.ConfirmDate DESC, a.ConfirmTime DESC Limit 1; ";
            // The second table returns the latest valid cash receipt of the listed WorkGubun codes
            // for that day, using ConfirmDate when ReceiptDate is empty, with '=' removed from
            // CardNumber. Unlike getIssueReceipt, it has no same-day condition to skip it.
            return Sql.ExecuteDataSet(sql, param);
        }

        #endregion [ 수납승인 조회 ]


    }
}
