/*
 * Builds and runs MySQL batches for receipt data: reading a patient's insurance names and balance,
 * writing clinic and kiosk receipts, voiding receipts and card approvals, and adding a deducted
 * amount back onto treatment fees. Each method hands its caller's parameter list straight to
 * Util.Sql, so the list must carry every @name its SQL uses. Some batches keep a value in a MySQL
 * user variable (@wReceiptNote, @wCreditReceiptID) from one statement to the next, so those
 * statements must stay together in one batch and in this order.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace iProCloud.DBService
{
	public partial class dbReceipt : ISqlDataAccess
	{

        #region *** Select ***

        private DataSet getPatientInfo(List<MySqlParameter> param)
		{
			// Returns two result tables: the insurance type names with the latest one issued on or
			// before @TreatDate first, then the patient's whole outstanding balance (every day, not
			// only those up to @TreatDate) as a single row. Callers read the tables by position, so
			// this order must be kept.
			string sql = @"SELECT (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A04' AND x.Code = b.UnionType) AS InsName
										FROM Patient a 
										JOIN InsInfo b ON a.ID = b.ID  
										WHERE a.ID = @PatientID AND a.Valid= 'Y' 
												AND b.IssueDate <=  @TreatDate
										ORDER BY b.IssueDate DESC; 
								
								-- 미수금
								SELECT  fn_PatientMisu(@PatientID, '99999999') as Blance; ";
			
            // The first table takes only Patient rows with Valid = 'Y', so an unknown or invalid
            // patient gives no insurance rows but still gives a balance row. InsName is null for a
            // UnionType with no matching EtcCode entry.
            return Util.Sql.ExecuteDataSet(sql, param);
		}

        #endregion *** Select ***



        #region *** SP ***

        private int SaveReceipt(List<MySqlParameter> param)
		{
			string sql;
			// A @ReceiptKey that is neither empty nor "0" must name a receipt that is still valid;
			// if none is found the method returns -1 and inserts nothing. An empty or "0" key
			// skips this check. The list must hold a @ReceiptKey entry in every case, because
			// First() reads it before anything else.
			if (param.Where(p => p.ParameterName == "@ReceiptKey").First().Value.ToString() != "" && param.Where(p => p.ParameterName == "@ReceiptKey").First().Value.ToString() != "0")
			{
				sql = "SELECT Valid FROM Receipt WHERE ReceiptKey = @ReceiptKey AND Valid = 'Y'";
				DataTable dt = Util.Sql.ExecuteData(sql, param);
				if (!(dt.Rows.Count > 0)) return -1;
			}

			// The first statement loads the card approval's note into @wReceiptNote so that the
			// Note column can merge it. With no @CreditReceiptID the given note is kept. If the
			// given note already contains the card note, it is also kept as is. Otherwise the card
			// note goes in front: card note "A" with note "B" stores "AB". Done is set to 'N' when
			// cash and online are both 0. The three Except columns copy cash, card and online only
			// when @Singo is 'Y', and are 0 otherwise.
			sql = @"
							   SELECT IFNULL(ReceiptNote, '') INTO @wReceiptNote
								 FROM CreditReceipt2 WHERE CreditReceiptID = @CreditReceiptID;

							   INSERT INTO Receipt(ID, ReceiptDate, TreatDate, DoctorId, 
												ReceiptCode, Note, ReceiptPrice, CashPrice, CardPrice, 
												OnlinePrice, CardFeePrice, DiscountRate, DiscountPrice, AddDisPrice, 
												PlanId, CardCode, Done, CD, Singo, 
												Singoed, PrePrice, CloseDate, CloseId, CancelNote,
												CancelDate, CancelId, HealthApp, InsPrice, NonInsPrice, Receiptor, 
												TreatGubun,  Valid, AddId, AddDate, UpdId, UpdDate, 
												ExceptCash, ExceptCard, ExceptOnline,C34,DiscountGubun,
												InsSelfPrice, NonTreatPrice, NonEtcPrice, ChargeChk,  NonEtcName,
												BeautiPrice, BeautiVat, SubstractKey, GalreriaTreatId,ItemsCode, SubstractSelfPrice, CreditReceiptID, SignSeq, HealthAppPrice) -- , InsCustomChk
							VALUES ( @ID
									, @ReceiptDate
									, @TreatDate
									, @DoctorId
		   
									, @ReceiptCode
									, CASE WHEN @CreditReceiptID = '' THEN @Note
										   WHEN @CreditReceiptID != '' AND @Note LIKE CONCAT('%', @wReceiptNote, '%') THEN @Note 
										   ELSE CONCAT(IFNULL(@wReceiptNote, ''), @Note) END
									, CONVERT(@ReceiptPrice, DOUBLE)
									, CONVERT(@CashPrice, DOUBLE)
									, CONVERT(@CardPrice, DOUBLE)
		   
									, CONVERT(@OnlinePrice, DOUBLE)
									, CONVERT(@CardFeePrice, DOUBLE)
									, CONVERT(@DiscountRate, unsigned)
									, CONVERT(@DiscountPrice, DOUBLE)
									, 0 -- VALDATEC AddDisPrice 사용안함
		   
									, IFNULL(@PlanId, '')
									, @CardCode
									, CASE WHEN (CONVERT(@CashPrice, DOUBLE) = 0 AND CONVERT(@OnlinePrice, DOUBLE) = 0)
											THEN 'N'
											ELSE @Done END  -- 현금과 온라인이 0이하면 현영체크 풀리고저장.
									, 'N' -- VALDATEC CD체크 사용안함
									, @Singo
		   
									, 'N' -- @Singoed
									, 'N' -- VALDATEC 선수금사용안함
									, ''
									, ''
									, ''
		   
									, ''
									, ''
									, @HealthApp
									, @InsPrice
									, @NonInsPrice
									, @Receiptor			
							
									, @TreatGubun
									, 'Y'
									, @UserID
									, NOW()
									, ''
									, NOW() 
		   
									, CASE WHEN @Singo = 'Y' THEN @CashPrice ELSE 0 END -- CONVERT(DOUBLE,IFNULL(@ExceptCash,0)) //계산
									, CASE WHEN @Singo = 'Y' THEN @CardPrice ELSE 0 END -- CONVERT(DOUBLE,IFNULL(@ExceptCard,0)) //계산
									, CASE WHEN @Singo = 'Y' THEN @OnlinePrice ELSE 0 END -- CONVERT(DOUBLE,IFNULL(@ExceptOnline,0)) //계산
									, @C34
									, IFNULL(@DiscountGubun,'')
		   
									, CONVERT(@InsSelfPrice, DOUBLE)
									, CONVERT(@NonTreatPrice, DOUBLE) 
									, CONVERT(@NonEtcPrice, DOUBLE)
									, @ChargeChk	
                                    , @NonEtcName
									, CONVERT(IFNULL(@BeautiPrice,0), DOUBLE)	
									, CONVERT(IFNULL(@BeautiVat,0), DOUBLE)
									, @SubstractKey 
									, @GalreriaTreatId
									, @ItemsCode
									, @SubstractSelfPrice
									-- , @InsCustomChk
									, @CreditReceiptID -- 카드 승인 후 저장하면서 키 물고가도록함
                                    , @SignSeq
									, @HealthAppPrice
									) ;  ";

			// Even with a valid @ReceiptKey the batch inserts a new Receipt row and leaves the old
			// one as it is. The key only decides whether the insert runs at all.
			return Util.Sql.ExecuteNonQuery(sql, param);
		}


		private int SaveKioskReceipt(List<MySqlParameter> param)
		{
			string sql = @"INSERT INTO KioskReceipt(ID, ReceiptDate, TreatDate, DoctorId, 
												ReceiptCode, Note, ReceiptPrice, CashPrice, CardPrice, 
												OnlinePrice, CardFeePrice, DiscountRate, DiscountPrice, AddDisPrice, 
												PlanId, CardCode, Done, CD, Singo, 
												Singoed, PrePrice, CloseDate, CloseId, CancelNote,
												CancelDate, CancelId, HealthApp, InsPrice, NonInsPrice, Receiptor, 
												TreatGubun, ReceiptGroup, Valid, AddId, AddDate, UpdId, UpdDate, 
												ExceptCash, ExceptCard, ExceptOnline,C34,DiscountGubun,
												InsSelfPrice, NonTreatPrice, NonEtcPrice, ChargeChk,  NonEtcName,
												BeautiPrice, BeautiVat, SubstractKey, GalreriaTreatId,ItemsCode, SubstractSelfPrice) 
							VALUES ( @ID
									, @ReceiptDate
									, @TreatDate
									, @DoctorId
		   
									, @ReceiptCode
									, @Note
									, @ReceiptPrice
									, @CashPrice
									, @CardPrice
		   
									, @OnlinePrice
									, @CardFeePrice
									, @DiscountRate
									, @DiscountPrice
									, 0 -- VALDATEC AddDisPrice 사용안함
		   
									, IFNULL(@PlanId, '')
									, @CardCode
									, CASE WHEN @CashPrice = 0 AND @OnlinePrice = 0
											THEN 'N'
											ELSE @Done END  -- 현금과 온라인이 0이하면 현영체크 풀리고저장.
									, 'N' -- VALDATEC CD체크 사용안함
									, @Singo
		   
									, 'N' -- @Singoed
									, 'N' -- VALDATEC 선수금사용안함
									, ''
									, ''
									, ''
		   
									, ''
									, ''
									, @HealthApp
									, @InsPrice
									, @NonInsPrice
									, @Receiptor		
							
									, @TreatGubun
									, @ReceiptGroup
									, 'Y'
									, @UserID
									, NOW()
									, ''
									, NOW() 
		   
									, CASE WHEN @Singo = 'Y' THEN @CashPrice ELSE 0 END 
									, CASE WHEN @Singo = 'Y' THEN @CardPrice ELSE 0 END 
									, CASE WHEN @Singo = 'Y' THEN @OnlinePrice ELSE 0 END 
									, @C34
									, IFNULL(@DiscountGubun,'')
		   
									, @InsSelfPrice
									, @NonTreatPrice
									, @NonEtcPrice
									, @ChargeChk	
                                    , @NonEtcName
									, IFNULL(@BeautiPrice,0)
									, IFNULL(@BeautiVat,0)
									, @SubstractKey 
									, @GalreriaTreatId
									, @ItemsCode
									, @SubstractSelfPrice
									) ;					";

			return Util.Sql.ExecuteNonQuery(sql, param);
		}

		private int DeleteSubstract(List<MySqlParameter> param)
		{
			// Adds @BiboSubstract back to the detail row keyed by @SubstractKey and to the
			// patient's day totals for @TreatDate (TotalTreatFee, SelfFee, NonInsuranceAmount).
			// For example, a Price of 10000 with @BiboSubstract 3000 becomes 13000. Only rows with
			// Valid = 'Y' change, and every changed column moves by the same amount.
			string sql = @"
	UPDATE GalreriaTreatDetail 
		SET Price = Price + @BiboSubstract, UpdId = @UserID, UpdDate = NOW()
		WHERE Valid = 'Y'
		AND GalreriaDetailId =  @SubstractKey;
	  
	UPDATE GalreriaTreatDay
		SET TotalTreatFee = TotalTreatFee + @BiboSubstract, SelfFee = SelfFee + @BiboSubstract
             , NonInsuranceAmount = NonInsuranceAmount + @BiboSubstract, UpdId = @UserID, UpdDate = NOW()
		WHERE ID = @ID AND TreatDate = @TreatDate AND Valid = 'Y';  ";
			
			return Util.Sql.ExecuteNonQuery(sql, param);
		}

		private int DeleteReceipt(List<MySqlParameter> param)
		{
			// Receipts are voided rather than removed: their rows get Valid = 'N'. An empty
			// @ReceiptKey makes the key test compare ReceiptKey with itself, so every receipt of
			// @ID on @ReceiptDate is voided. With a key, that receipt's CreditReceiptID is then
			// read into @wCreditReceiptID, with null becoming '0'. This read has no Valid filter,
			// so it still finds the row just voided. The last UPDATE then voids every other
			// still-valid receipt that shares the same card approval, and it matches nothing while
			// the variable holds '' or '0'.
			string sql = @"

							UPDATE Receipt
									SET Valid      = 'N'
										-- , CancelNote = @CancelNote
										, UpdId      = @UserID
										, UpdDate    = NOW()
									WHERE ReceiptKey = CASE WHEN @ReceiptKey <> '' THEN  @ReceiptKey ELSE ReceiptKey END
									AND ID = @ID
									AND ReceiptDate = @ReceiptDate;

							SELECT IFNULL(CreditReceiptID, '0') INTO @wCreditReceiptID
							  FROM Receipt
						     WHERE @ReceiptKey <> '' 
							   AND ReceiptKey = @ReceiptKey LIMIT 1;

							-- 수납 이후 수납분리 해서 다른 환자와 승인내역 쉐어하는경우 승인 취소 된 수납건 같이 삭제 처리
							UPDATE Receipt
							   SET Valid = 'N'
								 , UpdId      = @UserID
								 , UpdDate    = NOW()
							 WHERE @wCreditReceiptID NOT IN ('', '0')
							   AND CreditReceiptID = @wCreditReceiptID
							   AND Valid = 'Y'
								
								-- Patient 잔액 수정, CRM 확인 후 수정필요
								/*
								SELECT @wPrice = ReceiptPrice
									FROM Receipt
									WHERE ReceiptId = @iReceiptId

								IF EXISTS(SELECT TOP 1 1 
											FROM EtcCode 
											WHERE SystemID = 'RX'
												AND CodeKind = 'B01' 
												AND Code = (SELECT TOP 1ReceiptCode FROM Receipt WHERE ReceiptID = @iReceiptID)
												AND Desc1 = 'Y')
								BEGIN
									EXEC str_PatientBalance_Upd @iUserID, @iID, 'I', @wPrice, @wStatus
								END
								*/
								";
            return Util.Sql.ExecuteNonQuery(sql, param);
		}




		private int DeleteCardReceipt(List<MySqlParameter> param)
		{
			// A card approval is cancelled in two steps. First the CreditReceipt2 row for
			// @iCreditReceiptID and @iID is set to Valid = 'N'. Then it is copied into a new valid
			// row that carries the new confirm date, time and number, @iWorkGubun, @iReturnMsg and
			// @iNoTaxFlag. The copy links back through OriCreditReceiptID (the old key) and
			// OriRequest (the old ConfirmNum). Its SELECT filters only on CreditReceiptID and has
			// no Valid filter, so it reads the row that was just voided.
			string sql = @"
								 UPDATE CreditReceipt2
									SET Valid      = 'N'
										, UpdId      = @iUserID
										, UpdDate    = NOW()
									WHERE CreditReceiptID = @iCreditReceiptID
									  AND ID = @iID;
								
								INSERT INTO CreditReceipt2
										(
										  ReceiptID
										, ID
										, ReceiptNote
										, ReceiptDate
										, TradeDate
										, TradeTime
										, ConfirmDate
										, ConfirmTime
										, ConfirmNum
										, ServiceGubun
										, WorkGubun
										, CardInputType
										, CardNumber
										, CardName
										, HalbuMonth
										, Amount
										, TAX
										, TotalAmount
										, OriCreditReceiptID
										, OriRequest
										, OriReturn
										, CashBillType
										, DSCUsedYN
										, ReturnMsg
										, NoTaxFlag
										, Valid
										, AddId
										, AddDate
										, TaxFreeAmount
										, CardCode
										, DeviceGubun
									)
									SELECT
										  ReceiptID
										, ID
										, ReceiptNote
										, ReceiptDate
										, TradeDate
										, TradeTime
										, @iConfirmDate
										, @iConfirmTime
										, @iConfirmNum 
										, ServiceGubun
										, @iWorkGubun
										, CardInputType
										, CardNumber
										, CardName
										, HalbuMonth
										, Amount
										, TAX
										, TotalAmount
										, CreditReceiptID
										, ConfirmNum
										, OriReturn
										, CashBillType
										, DSCUsedYN
										, @iReturnMsg
										, @iNoTaxFlag
										, 'Y'
										, @iUserID
										, NOW()
										, TaxFreeAmount
										,CASE WHEN IFNULL(CardCode,'') != ''
											  THEN CardCode
											  WHEN @iWorkGubun LIKE 'F%'
											  THEN SUBSTRING(CONVERT(@iReturnMsg, CHAR),204,4)
											  WHEN @iWorkGubun = 'G2'
											  THEN SUBSTRING(CONVERT(@iReturnMsg, CHAR),278,4)
											  ELSE '' END -- 매입사코드
										, CASE WHEN @iWorkGubun IN ('G1','G2','G3','G4','F1','F2','D7','D8','H1','H2','H3','H4') THEN 'K' 
											   WHEN @iWorkGubun IN ('D1','D2','D3','D4') THEN 'N'
											   ELSE '' END
									  FROM CreditReceipt2
									 WHERE CreditReceiptID = @iCreditReceiptID;
								";
							
			// CardCode keeps the old value when it is not empty. Otherwise it takes four
			// characters of @iReturnMsg: from position 204 for any @iWorkGubun starting with F,
			// from position 278 for G2, and '' for anything else. DeviceGubun is 'K' for the
			// listed G, F, D7, D8 and H codes, 'N' for D1 to D4, and '' for all other codes.
			return Util.Sql.ExecuteNonQuery(sql, param);

		}

		#endregion *** SP ***

    }
}
