/*
 * Maps a page id and tag pair from a calling screen to a MySQL query for insurance claim EDI work,
 * such as treatment material purchases, result files, drug notices and non-covered item reports.
 * ExecuteData returns a DataTable, ExecuteDataSet a DataSet, and the ExecuteNonQuery overloads an
 * affected-row count; a pair with no match throws NotImplementedException. The treatment material
 * handlers keep purchase rows in TreatMaterialIO. MakeInsert also keeps the dated price rows in
 * MTreatMaterialTime in step with those purchases, depending on how the purchase's SugaFlag
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using static iProCloud.GALRERIA.EDI.CreateNonTreatReport;

namespace iProCloud.DBService
{
	/// <summary>
	/// GALRERIA 청구 건강보험일 경우 사용됨( 현재 mysql만 작성됨 )
	/// </summary>
	internal partial class dbGALRERIAEdi : ISqlDataAccess
	{
		/// <summary>
		/// Each page block is tested in turn. A known page with an unknown tag falls through to the
		/// later blocks and then reaches the final throw.
		/// </summary>
		public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
		{
			//재료대등록
			if (pageid == "CreateTreatMaterialNotify")
			{
				if (tag == "Select1") return getDBLoadTreatMaterial(param);
				if (tag == "ChargeSeq") return MakeSeq();
				if (tag == "Gubun") return GetGubun(param);
			}
			//결과파일 불러오기
			if (pageid == "ReadResultTotal")
			{
				if (tag == "Open") return ReadResultFileLoad(param);
			}
			//결과파일 조회
			if (pageid == "EDIResult")
			{
				if (tag == "ResultErrCode") return ReadErrCode(param);
				if (tag == "F070MakeOrgan") return GetF070MakeOrgan(param);
				if (tag == "F070MakeOrgan2") return GetF070MakeOrgan2(param);
				if (tag == "F080MakeOrgan") return GetF080MakeOrgan(param);
				if (tag == "F090MakeOrgan") return GetF090MakeOrgan(param);
				if (tag == "F130Load") return GetF130Data(param);
				if (tag == "F130Detail") return GetF130Detail(param);
				if (tag == "N010Load") return GetN010Data(param);
				if (tag == "N010Detail") return GetN010Detail(param);
			}
			//약재료통보서작성
			if (pageid == "CreateMedicineNotify")
			{
				if (tag == "OpenQ1") return GetMedicineSelect1(param);
				if (tag == "MedicineInfo") return GetMedicineIOInfo(param);
				if (tag == "MedicineSave") return MedicineDataInsert(param);
				if (tag == "MedicineDel") return MedicineDataDelete(param);
			}
			//기본정보 조회 - 보험자조회
			if (pageid == "SearchInsurance")
			{
				// Unlike the other blocks, this one returns for every tag and passes the tag on to
				// the handler to interpret.
				return GetSearchInsurance(tag, param);
			}
			//기본정보 조회 - 치료재료조회
			else if (pageid == "SearchTreatMaterial")
			{
				return GetSearchTreatMaterial(tag, param);
			}
			//약제비통보서작성
			if (pageid == "CreateDrugNotify")
			{
				if (tag == "combo") return GetDurgNotiCombo(param);
				if (tag == "Save") return DurgNotiDataInsert(param);
				if (tag == "Seq") return GetDrugNotiSeq(param);
			}
			//약가본인일부부담금조회
			if (pageid == "SearchDrugPatient")
			{
				if (tag == "Open") return GetDrugPatientList(param);
			}
			//의료급여 본인부담금 설정
			if (pageid == "CreateMedPayDed")
			{
				if (tag == "Open")
				{
					return GetMedPayDedAllList(param);
				}
			}
			// Reached for any unmatched page and tag pair, including an empty or null page id.
			throw new NotImplementedException();
		}

		/// <summary>
		/// param defaults to null. The Combo and NewFlag handlers take no parameters, so callers
		/// may omit the list for those tags.
		/// </summary>
		public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
		{
			//의료급여 본인부담금 설정
			if (pageid == "CreateMedPayDed")
			{
				if (tag == "Combo") return GetMedPayDedCombo();
			}
			//재료대등록
			if (pageid == "CreateTreatMaterialNotify")
			{
				if (tag == "Select2") return GetMaterialInfo(param);
				if (tag == "Select3") return LoadSelMaterial(param);
				if (tag == "Select4") return LoadSelMaterial2(param);
				if (tag == "NewFlag") return getNewSaveChk();
				if (tag == "Insert") return InsertMaterial(param);
				if (tag == "String") return getMakeString(param);
			}
			//결과파일 조회
			if (pageid == "EDIResult")
			{
				if (tag == "F010Load") return GetF010Data(param);
				if (tag == "F020Load") return GetF020Data(param);
				if (tag == "F020PrintPA") return GetF020PrintPA(param);
				if (tag == "F020PrintPS") return GetF020PrintPS(param);
				if (tag == "F040Load") return GetF040Data(param);
				if (tag == "F040Person") return GetF040Person(param);
				if (tag == "F040SelfRateChange") return GetF040Rate(param);
				if (tag == "F050Load") return GetF050Data(param);
				if (tag == "F050Person") return GetF050Person(param);
				if (tag == "F050SelfRateChange") return GetF050Rate(param);
				if (tag == "F060Load") return GetF060Data(param);
				if (tag == "F060PrintPA") return GetF060PrintPA(param);
				if (tag == "F060PrintPS") return GetF060PrintPS(param);
				if (tag == "F070Load") return GetF070Data(param);
				if (tag == "F070Person") return GetF070Person(param);
				if (tag == "F070SelfRateChange") return GetF070Rate(param);
				if (tag == "F080Load") return GetF080Data(param);
				if (tag == "F080Person") return GetF080Person(param);
				if (tag == "F090Load") return GetF090Data(param);
				if (tag == "F090Person") return GetF090Person(param);
				if (tag == "F110Load") return GetF110Data(param);
				if (tag == "N020Load") return GetN020Data(param);
				if (tag == "N020Print") return GetN020Print(param);
			}
			//요양기관 약제비통보
			if (pageid == "CreateDrugNotify")
			{
				if (tag == "Open") return GetDrugNotifyList(param);
			}
			//명세서금액 표시(상세)
			if (pageid == "PrintDetailBill")
			{
				if (tag == "Sub") return getBillSub(param);
			}
			//비급여 보고서 작성 리스트
			if (pageid == "CreateNonTreatReport")
			{
				if (tag == "Open") return getNonTreatReportList(param);
			}
			//비급여 코드 조회
			if (pageid == "SearchNonTreatItem")
			{
				if (tag == "Search") return getNonTreatStandardSearch(param);
			}
			//치료재료 총액 산정 보고서 리스트
			if (pageid == "CreateTreatPriceReport")
			{
				if (tag == "Open")
				{
					return GetTreatPriceReportList(param);
				}
			}
			throw new NotImplementedException();
		}

		/// <summary>
		/// Throws for every page id and tag.
		/// </summary>
		public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Only the page id is checked here and the tag is ignored. ListReport and dtsave are
		/// passed straight to the save handler.
		/// </summary>
		public int ExecuteNonQuery(string pageid, string tag, DataTable dtsave, List<MySqlParameter> param, List<NonTreatReport> ListReport = null)
		{
			//비급여 보고서 작성
			if (pageid == "CreateNonTreatReport") return NonTreatReportSave(param, ListReport, dtsave);

			throw new NotImplementedException();
		}

		/// <summary>
		/// The same page id can reach different handlers here than in ExecuteData, because the tag
		/// sets differ between the methods.
		/// </summary>
		public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
		{
			//약제비 통보서
			if (pageid == "CreateDrugNotify")
			{
				if (tag == "MakeFile") return SaveNotiSeq(param);
				if (tag == "Delete") return DurgNotiDataDelete(param);
			}
			//재료대등록
			if (pageid == "CreateTreatMaterialNotify")
			{
				if (tag == "InsertA") return MakeInsert(param);
				if (tag == "ReMake") return MakeReInsert(param);
				if (tag == "Delete") return DeleteMateriaIO(param);
				if (tag == "NotiInsert") return MakeNotiInsert(param);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// Throws for every page id and tag.
		/// </summary>
		public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
		{
			throw new NotImplementedException();
		}
		#region 치료재료
		/// <summary>
		/// 치료재료 불러오기
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		private DataTable getDBLoadTreatMaterial(List<MySqlParameter> param)
		{
			// Lists valid purchases whose BuyDate falls inclusively between @iDateFrom and
			// @iDateTo. Confirm must start with @iGubun, so an empty @iGubun matches every Confirm
			// value. The text "code name" must contain @iSearchMaterial. A material whose Valid is
			// NULL counts as valid. PreGubun '0' is shown as blank. MaxPrice comes from the newest
			// valid MTreatMaterialTime row applied on or before the purchase date, and is NULL if
			// there is none.
			string sql = @"Select  a.MaterialCode as Mcode
		                            , DATE_FORMAT(a.BuyDate, '%Y-%m-%d')  as BuyDate  
		                            , b.name as Mname
		                            , CASE WHEN a.PreGubun = '0' THEN '' 
                                           ELSE a.PreGubun END                  PreGubun 
		                            , a.Amount
		                            , a.BuyPrice
		                            , a.Price
		                            , a.Confirm
		                            , a.Note
		                            , b.Standard
		                            , b.Unit
		                            , (Select Name From MaterialCompany Where CompanyCode = a.CompanyCode) as Cname
		                            , (Select BizNo From MaterialCompany Where CompanyCode = a.CompanyCode) as Ccode
		                            , '0' as CK
		                            , a.Seq
		                            , IFNULL(a.SugaFlag,'Y') SugaFlag
		                            , a.CompanyCode
		                            , a.AddDate  AddDate -- 실제 구입일자 이후에 등록한경우 확인 위해 Hidden컬럼으로 추가함
		                            , (SELECT MaxPrice FROM MTreatMaterialTime x WHERE x.Valid = 'Y' AND x.Code = b.Code AND x.ApplyDate <= a.BuyDate ORDER BY x.ApplyDate DESC  LIMIT 1) MaxPrice
	                            From
			                             TreatMaterialIO a
		                            Join MTreatMaterial b On a.MaterialCode = b.Code And IFNULL(b.Valid, 'Y') = 'Y'
	                            Where
			                            a.BuyDate Between @iDateFrom And @iDateTo
		                            And a.Confirm like concat(@iGubun,'%')
                                    And a.Valid = 'Y'
                                    AND concat(b.Code , ' ' , b.name) LIKE concat('%' , @iSearchMaterial , '%') 
	                            Order By 
		                            BuyDate Asc ;";

			// Every named parameter used in the SQL above must be in param, or MySQL rejects the
			// statement.
			return Util.Sql.ExecuteData(sql, param);
		}

		/// <summary>
		/// 재료대 등록
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		private int MakeInsert(List<MySqlParameter> param)
		{
			var Query = string.Empty;
			// Reads by position, so the caller must place the SugaFlag value at index 20 and the
			// mode flag at index 15. A null Value makes ToString throw NullReferenceException.
			var sugaFlag = param[20].Value.ToString().Equals("Y");
			var result = 0;

			// Insert mode only adds the purchase row. The price history is left alone, and only
			// the MyFlag update below runs after it.
			if (param[15].Value.ToString() == "InsertA")
			{
				Query = @"INSERT INTO TreatMaterialio(
											MaterialCode,
											BuyDate,
											CompanyCode,
											Amount,
											BuyPrice,
											Price,
											PreGubun,
											Confirm,
											Note,
											Valid,
											AddId,
											AddDate,
											SugaFlag)

											 SELECT 
												@iMaterialCode,
												@iBuyDate,
												@iCompanyCode,
												@iAmount,
												@iBuyPrice,
												@iPrice,
												@iPreGubun,
												@iConfirm,
												@iNote,
												'Y',
												@iAddId,
												NOW(),
												@iSugaFlag ; ";
				// Query is cleared so that the later execution runs only the MyFlag statement. The
				// returned count then comes from that second call, not from this insert.
				result = Util.Sql.ExecuteNonQuery(Query, param);
				Query = "";
			}
			else
			{
				// These defaults stay in force when no row matches @iSeq. A missing row is
				// therefore treated as a former 'Y' purchase with price "0" and an empty date.
				var prevSugaFlag = "Y"; // 현재 결제기간에 포함되는지 여부
				var prevPrice = "0"; // 마지막(최종) 구입일자가 현재 결제기간일 경우 실제 구입일자가 같은 데이터를 참조하기 위해 현재 가격을 이전 가격으로 사용
				var prevBuyDate = ""; // 가격이 변경되었을 경우 변경전 가격의 결제기간을 종료처리하기 위해 변경전 데이터의 구입일자가 필요함
				// FirstOrDefault returns null when @iBuyDate is absent, and reading Value then
				// throws. The value is compared as text with prevBuyDate further down.
				var curBuyDate = param.Where(p => p.ParameterName == "@iBuyDate").FirstOrDefault().Value.ToString();
				// Runs before the UPDATE so the old flag, price and date are read before they are
				// overwritten.
				string sql1 = "SELECT IFNULL(SugaFlag,'Y'), Price, BuyDate  FROM TreatMaterialIO WHERE Seq= @iSeq ;";
				var dt = Util.Sql.ExecuteData(sql1, param);
				if (dt.Rows.Count > 0)
				{
					prevSugaFlag = dt.Rows[0][0].ToString();
					prevPrice = dt.Rows[0][1].ToString();
					prevBuyDate = dt.Rows[0][2].ToString();
				}

				Query = @"		
						  UPDATE TreatMaterialio
							 SET CompanyCode = @iCompanyCode
   							,BuyDate = @iBuyDate					 
								,Amount =	@iAmount
								,BuyPrice = @iBuyPrice
								,Price = @iPrice
   								,PreGubun = @iPreGubun
								,Confirm = @iConfirm
								,Note = @iNote
								,Valid = 'Y'
								,UpdId = @iAddId
   								,UpdDate = NOW()
   								,SugaFlag = @iSugaFlag					 
						  WHERE Seq = @iSeq; ";
				result = Util.Sql.ExecuteNonQuery(Query, param);
				// Price history is touched only when the UPDATE changed a row. Otherwise Query
				// stays empty and only MyFlag is updated.
				if (result > 0)
				{
					// Case Y to N: the purchase no longer sets a price. The history row applied on
					// that BuyDate is marked invalid. Valid rows from BuyDate up to the day before
					// the next valid 'Y' purchase then get prevPrice. If there is no later
					// purchase, IFNULL supplies '99991231' and the range ends one day before it.
					if (prevSugaFlag.Equals("Y") && !sugaFlag)
					{
						// Adds to the caller's list, so the list comes back one entry longer.
						param.Add(new MySqlParameter("@iPrePrice", prevPrice));

						// Statement order matters here. The first UPDATE sets the BuyDate row to
						// 'N', so the second UPDATE, which is limited to Valid = 'Y', skips that
						// row. REPLACE strips the dashes from DATE_SUB's result so the upper bound
						// has the same digit-only form as '99991231'.
						Query = @"		UPDATE MTreatMaterialTime
							                    SET Valid = 'N'
							                    WHERE Code = @iMaterialCode
							                    AND ApplyDate = @iBuyDate; 

 							                    UPDATE MTreatMaterialTime
							                    SET Price = @iPrePrice,
							                    UpdId = @iAddId,
							                    UpdDate = NOW()
							                    WHERE Code = @iMaterialCode  AND Valid = 'Y'
							                    AND ApplyDate BETWEEN @iBuyDate
							                AND REPLACE(DATE_SUB(IFNULL((SELECT BuyDate 
								                FROM TreatMaterialIO 
																							WHERE MaterialCode = @iMaterialCode
																						    AND BuyDate > @iBuyDate
																						    AND Valid = 'Y' 
																						    AND SugaFlag = 'Y' 
																						    ORDER BY BuyDate LIMIT 1), '99991231'), INTERVAL 1 DAY),'-',''); ";
					}
					else if (prevSugaFlag.Equals("Y") & sugaFlag)
					{
						// Case Y to Y with an unchanged date: the range is repriced from the
						// newest valid 'Y' purchase on that date, chosen by the highest Seq. If
						// there is none, each row keeps its own MaxPrice.
						if (prevBuyDate == curBuyDate)
						{
							Query = @"
 							                    UPDATE MTreatMaterialTime
							                    SET Price = IFNULL((SELECT Price 
																								 FROM TreatMaterialIO 
																							WHERE Valid = 'Y' 
																								  AND MaterialCode = @iMaterialCode 
																								  AND BuyDate = @iBuyDate
																								  AND SugaFlag = 'Y' 
																							 ORDER BY Seq DESC limit 1), MaxPrice),
							                    UpdId = @iAddId,
							                    UpdDate = NOW()
							                    WHERE Code = @iMaterialCode  AND Valid = 'Y'
							                    AND ApplyDate BETWEEN @iBuyDate
							                AND REPLACE(DATE_SUB(IFNULL((SELECT BuyDate 
								                FROM TreatMaterialIO 
																							WHERE MaterialCode = @iMaterialCode
																						    AND BuyDate > @iBuyDate
																						    AND Valid = 'Y' 
																						    AND SugaFlag = 'Y' 
																						    ORDER BY BuyDate LIMIT 1), '99991231'), INTERVAL 1 DAY),'-',''); ";
						}
						else
						{
							// Case Y to Y with a new date. The list gains @iPreBuyDate here. The
							// three statements run in this order. First, a history row is inserted
							// at the new BuyDate with @iPrice, copying MediPayDiv, MaxPrice and
							// the other columns from the newest valid row on or before that date.
							// If such a row already exists, it is only made valid again. Next, the
							// old date's row stays valid only while a valid purchase still exists
							// on that date. Last, the range is repriced.
							param.Add(new MySqlParameter("@iPreBuyDate", prevBuyDate));
							// If no valid history row exists on or before @iBuyDate, subquery b
							// yields a NULL Applydate, the join matches nothing and no row is
							// inserted. The following UPDATEs still run.
							Query = @"INSERT INTO MTreatmaterialTime(ApplyDate,Code,MediPayDiv,Price,MaxPrice,Valid,AddId,AddDate, AllUnderA,AllUnderB,DuplicationYN )
			                        SELECT @iBuyDate
				                          ,@iMaterialCode
				                          ,MediPayDiv
				                          ,@iPrice
				                          ,MaxPrice
				                          ,'Y'
				                          ,@iAddId
				                          ,NOW()
				                          ,AllUnderA
				                          ,AllUnderB
				                          ,DuplicationYN
			                          FROM MTreatmaterialTime a, (SELECT @iMaterialCode Code, MAX(Applydate) Applydate 
										                        FROM MTreatmaterialTime 
										                           WHERE Code = @iMaterialCode 
										                         AND Applydate <= @iBuyDate 
										                         AND valid = 'Y'  )b
			                         WHERE a.Code      = b.Code
			                           AND a.Applydate = b.Applydate
			                           AND valid = 'Y'  ON DUPLICATE KEY UPDATE Valid = 'Y', UpdId= @iAddId,  UpdDate = Now() ; 

						  UPDATE MTreatMaterialTime
			                    SET Valid = CASE WHEN (SELECT COUNT(*) FROM TreatMaterialio WHERE MaterialCode  = @iMaterialCode AND BuyDate = @iPreBuyDate AND Valid = 'Y') > 0 THEN 'Y' ELSE 'N' END,
				                    UpdId = @iAddId,
				                    UpdDate = NOW()
			                    WHERE Code = @iMaterialCode  AND ApplyDate  = @iPreBuyDate AND Valid = 'Y';

						  UPDATE MTreatMaterialTime
			                    SET Price = @iPrice,
				                    UpdId = @iAddId,
				                    UpdDate = NOW()
			                    WHERE Code = @iMaterialCode AND Valid = 'Y'
			                    AND ApplyDate BETWEEN @iBuyDate
				                AND REPLACE(DATE_SUB(IFNULL((SELECT BuyDate 
				                FROM TreatMaterialIO 
															WHERE MaterialCode = @iMaterialCode
														    AND BuyDate > @iBuyDate
														    AND Valid = 'Y' 
														    AND SugaFlag = 'Y' 
														    ORDER BY BuyDate LIMIT 1), '99991231'), INTERVAL 1 DAY),'-',''); ";
						}
					}
					else if (prevSugaFlag.Equals("N") & sugaFlag)
					{
						// Case N to Y: the purchase now sets a price. The same insert-then-reprice
						// pair as the changed-date branch runs, without the old-date cleanup,
						// since the old purchase set no history row. A change from N to N matches
						// no branch and leaves the history as it is.
						Query = @"INSERT INTO MTreatmaterialTime(ApplyDate,Code,MediPayDiv,Price,MaxPrice,Valid,AddId,AddDate, AllUnderA,AllUnderB,DuplicationYN )
			                        SELECT @iBuyDate
				                          ,@iMaterialCode
				                          ,MediPayDiv
				                          ,@iPrice
				                          ,MaxPrice
				                          ,'Y'
				                          ,@iAddId
				                          ,NOW()
				                          ,AllUnderA
				                          ,AllUnderB
				                          ,DuplicationYN
			                          FROM MTreatmaterialTime a, (SELECT @iMaterialCode Code, MAX(Applydate) Applydate 
										                        FROM MTreatmaterialTime 
										                           WHERE Code = @iMaterialCode 
										                         AND Applydate <= @iBuyDate 
										                         AND valid = 'Y'  )b
			                         WHERE a.Code      = b.Code
			                           AND a.Applydate = b.Applydate
			                           AND valid = 'Y'  ON DUPLICATE KEY UPDATE Valid = 'Y', UpdId= @iAddId,  UpdDate = Now() ; 

						  UPDATE MTreatMaterialTime
			                    SET Price = @iPrice,
				                    UpdId = @iAddId,
				                    UpdDate = NOW()
			                    WHERE Code = @iMaterialCode AND Valid = 'Y'
			                    AND ApplyDate BETWEEN @iBuyDate
				                AND REPLACE(DATE_SUB(IFNULL((SELECT BuyDate 
				                FROM TreatMaterialIO 
															WHERE MaterialCode = @iMaterialCode
														    AND BuyDate > @iBuyDate
														    AND Valid = 'Y' 
														    AND SugaFlag = 'Y' 
														    ORDER BY BuyDate LIMIT 1), '99991231'), INTERVAL 1 DAY),'-',''); ";
					}
				}
			}

			// Appended in every path, so MyFlag on the material master is always written. In
			// update mode it runs in the same batch as any history statements, and the combined
			// count is returned.
			Query += @"	UPDATE MTreatmaterial
										SET MyFlag = @iMyFlag 
									WHERE Code = @iMaterialCode ; ";

			result = Util.Sql.ExecuteNonQuery(Query, param);
			return result;
		}


		/// <summary>
		/// 기존 치료재료 재등록처리
		/// </summary>
		/// <param name="param"></param>
		/// <returns></returns>
		private int MakeReInsert(List<MySqlParameter> param)
		{
			var Query = string.Empty;
			// Copies the purchase row found by @iSeq into a new row with PreGubun '2', Confirm
			// 'N', a fixed note and a fresh AddDate. The source row and the price history are left
			// unchanged. An unknown Seq inserts nothing and returns 0.
			Query = @"INSERT INTO TreatMaterialio(
					                    MaterialCode,
					                    BuyDate,
					                    CompanyCode,
					                    Amount,
					                    BuyPrice,
					                    Price,
					                    PreGubun,
					                    Confirm,
					                    Note,
					                    Valid,
					                    AddId,
					                    AddDate,
					                    SugaFlag)

			                        SELECT
					                    MaterialCode,
					                    BuyDate,
					                    CompanyCode,
					                    Amount,
					                    BuyPrice,
					                    Price,
					                    '2',
					                    'N',
					                    '2년경과재신고',
					                    'Y',
					                    @iAddId,
					                    Now(), 
					                    SugaFlag
			                        FROM TreatMaterialio WHERE Seq = @iSeq ; ";

			return Util.Sql.ExecuteNonQuery(Query, param);
		}
		#endregion
	}
}
