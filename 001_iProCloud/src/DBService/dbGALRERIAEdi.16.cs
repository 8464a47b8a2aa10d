/*
 * Builds MySQL scripts as text for self-payment deduction and report history, and runs each
 * through the shared Sql helper with the caller's parameters. SaveNotiSeq confirms report lines in
 * one of two tables, chosen by @iReportGubun, and records the report number in DrugNotifySeq, all
 * in one script. GetMedPayDedAllList merges receipt rows with insurance self-fee rows, the latter
 * only when a setting allows it, into one sorted table. GetMedPayDedCombo returns four code lists.
 * The methods share no state and need no call order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
        #region "=====<< RX 맞춤약 >>====="

        #region SaveNotiSeq
        /// <summary>                               
        /// 신고이력저장                            
        /// </summary>                              
        /// <param name="param"></param>            
        private int SaveNotiSeq(List<MySqlParameter> param)
        {
            // Safe-update mode is switched off for the batch, since the UPDATE filters on columns
            // that may not be keys, and it is put back as it was at the end of the same script (the
            // session stays in the connection pool).
            string sSql = "SET @wSafeUpdates = @@SQL_SAFE_UPDATES; SET SQL_SAFE_UPDATES = 0;";
            // First() throws if param has no @iReportGubun entry, and a null Value throws on
            // ToString. The match is exact and case-sensitive, so any other value, "pcm" included,
            // takes the DrugPatient branch.
            if (param.Where(p => p.ParameterName == "@iReportGubun").First().Value.ToString() == "PCM")
            {
                // Only valid DrugIO rows whose ReportSeq and ReportLineSeq match the bound values
                // are confirmed. INSERT IGNORE makes MySQL skip a DrugNotifySeq row that would
                // break a unique key instead of failing the whole script.
                sSql += @"
						 UPDATE DrugIO 
							SET Confirm = @Confirm, MakeFileDate = @MakeFileDate, UpdId = @UserID, UpdDate = NOW() 
							WHERE Valid = 'Y' 
							AND ReportSeq IN (@ReportSeq) 
							AND ReportLineSeq IN (@LineReportSeq);

						INSERT IGNORE INTO DrugNotifySeq (MakeDate, ReportCode, ReportType, ReportSeq)
									VALUES (@iBuyDate, 'PCM', @iReportType, @iReportSeq); ";
            }
            else
            {
                // Same statements as the PCM branch, but against DrugPatient and with 'MCM' as the
                // report code.
                sSql += @"
						 UPDATE DrugPatient
							SET Confirm = @Confirm, MakeFileDate = @MakeFileDate, UpdId = @UserID, UpdDate = NOW() 
							WHERE Valid = 'Y' 
							AND ReportSeq IN (@ReportSeq) 
							AND ReportLineSeq IN (@LineReportSeq);

						INSERT IGNORE INTO DrugNotifySeq (MakeDate, ReportCode, ReportType, ReportSeq)
									VALUES (@iBuyDate, 'MCM', @iReportType, @iReportSeq); ";
            }
            // Appended after either branch so the safe-update value saved in @wSafeUpdates is put
            // back on the session.
            sSql += @"
						  SET SQL_SAFE_UPDATES = @wSafeUpdates;";

            // The script runs as one call, so param must also carry @iBuyDate, @iReportType and
            // @iReportSeq for the insert. The int is whatever Sql.ExecuteNonQuery reports for the
            // script.
            return Sql.ExecuteNonQuery(sSql, param);
        }


        #endregion

        #region GetMedPayDedAllList
        /// <summary>                               
        /// 본인부담금차감 전체 리스트
        /// </summary>                              
        /// <param name="param"></param>            
        private DataTable GetMedPayDedAllList(List<MySqlParameter> param)
        {
            // This receipt branch (Gubun 'R', Sort '1', SelfMoney 0) takes valid receipts of valid
            // patients in the date range whose prices don't sum to zero, minus HealthApp-deducted
            // ones. Done decides where cash and online land. For example, with cash 5000 and
            // online 3000, Done 'N' gives CashPrice 5000 and OnlinePrice 3000, while Done 'Y' puts
            // 8000 in CashPrice2. RealMediPrice subtracts the exceptions: 10000 cash + 20000 card
            // − 2000 ExceptCash = 28000.
            string sSql = @"SELECT	ID
									,	Chk
									,	ChartID
									,	Name
									,	Ssn

									,	CryptRRN 
									,	ReceiptDate
									,	ReceiptGubun		-- 20161111 (ABC) 수납구분(ReceiptGubun)/메모(Note) 분리되서 수정함.
									,	Note				-- 20161111 (ABC) 수납구분(ReceiptGubun)/메모(Note) 분리되서 수정함.
									,	SelfMoney
									,	CashPrice  

									,	CashPrice2
									,	OnlinePrice
									,	CardPrice
									,	Singo
									,	Singoed

									,	ReceiptPrice
									,	ReceiptKey
									,	Sort
									,	SpecialType1
									,	SpecialType2

									,	SpecialType3
									,	ExceptPrice 
									,	ExceptCash
									,	ExceptCard
									,	ExceptOnline
									,	RealMediPrice

									,	PlusMinusCheck
									,	ErrNote
									,	CASE WHEN length(REPLACE(Ssn,'-','')) = 13 THEN 'N' ELSE 'Y' END SSNErrYN
									,	CardNumber
									,	InsType
									,	Gubun
									,	BeautiFlag
								  FROM	(	SELECT	a.ID
												,	'0'									Chk
												,	b.ChartID
												,	b.Name
												,	CONCAT(LEFT(b.Ssn, 6), '-' , SUBSTRING(b.Ssn, 7,7))			Ssn
												,	IFNULL(s.Data, '') AS CryptRRN
												,	date_format(a.ReceiptDate, '%Y-%m-%d')						ReceiptDate
					
												-- 수납구분 / 메모 따로 조회되도록..
												,	CONCAT( (	SELECT	CodeName
																  FROM	EtcCode
																 WHERE	SystemID = 'RX'
																   AND	CodeKind = 'B01'
																   AND	Code = a.ReceiptCode
															) , ' 수납' )															ReceiptGubun
												,	a.Note																	Note

												,	0																				SelfMoney
												,	( CASE	WHEN a.Done = 'N'
															THEN a.CashPrice
															ELSE 0
															END	)															CashPrice
												,	( CASE	WHEN a.Done = 'Y'
															THEN OnlinePrice + CashPrice
															ELSE 0
															END	)															CashPrice2
												,	( CASE	WHEN a.Done = 'N'
															THEN OnlinePrice
															ELSE 0
															END	)															OnlinePrice
												,	a.CardPrice -- + a.CardFeePrice                                        CardPrice
												,	a.Singo
												,	a.Singoed
												,	a.CashPrice + a.CardPrice + a.OnlinePrice          ReceiptPrice
												,	a.ReceiptKey 
												,	'1'																				Sort
												,	IFNULL(b.SpecialType1,'')														SpecialType1
												,	IFNULL(b.SpecialType2,'') 	    													SpecialType2
												,	IFNULL(b.SpecialType3,'')														SpecialType3
												,   IFNULL(a.ExceptCash, 0) + IFNULL(a.ExceptCard, 0) + IFNULL(a.ExceptOnline, 0) ExceptPrice
												,	IFNULL(a.ExceptCash, 0)                 										ExceptCash
												,	IFNULL(a.ExceptCard, 0)                 										ExceptCard
												,	IFNULL(a.ExceptOnline, 0)														ExceptOnline
												,	(	IFNULL(a.CashPrice, 0)
												+		IFNULL(a.CardPrice, 0)
												+		IFNULL(a.OnlinePrice, 0)
													)
												-	(	IFNULL(a.ExceptCash, 0)
												+		IFNULL(a.ExceptCard, 0)
												+		IFNULL(a.ExceptOnline, 0)
													)																				RealMediPrice
												,	'S'																				PlusMinusCheck
												,	''																				ErrNote
												,	''																				SSNErrYN
												,	IFNULL(i.CardNumber, '')														CardNumber
												,	( CASE	WHEN LEFT(IFNULL(i.CardNumber, ''), 1) BETWEEN '1' AND '4'
															THEN 'Local'
															ELSE ''
															END )															InsType
												,	'R'																				Gubun
												,	( CASE	WHEN IFNULL(BeautiPrice, 0) <> 0 AND a.Singo = 'Y'
															THEN 'Y'
															ELSE 'N'
															END )															BeautiFlag
											  FROM	Receipt a
											  JOIN	Patient b oN a.ID = b.ID AND b.Valid = 'Y'
											  LEFT	JOIN sdb_PatientSafe s ON a.ID = s.ID
											  LEFT	JOIN InsInfo i ON a.Id = i.ID AND i.IssueDate = IFNULL(	(	SELECT	x.IssueDate
																												  FROM	InsInfo x
																												 WHERE	x.ID = a.ID
																												   AND	x.Valid = 'Y'
																												   AND	x.UnionType != '0'
																												 ORDER	BY x.IssueDate DESC LIMIT 1
																											), '')
											 WHERE	a.Valid = 'Y'
											   AND	a.ReceiptDate BETWEEN @iDateF AND @iDateT	
											   AND	(a.CashPrice + a.CardPrice + a.CardFeePrice + a.OnlinePrice) != 0	
											   AND	(IFNULL(a.HealthApp, 'N') <> 'Y' AND IFNULL(a.HealthAppPrice, 0) = 0)    -- 2015.12.18 XYZ 건생비차감승인 수납은 조회 안되도록 수정 -- 26.01.23 차감금액 컬럼으로 체크a.Note <> '진료비수납(건생비차감승인)'
											     ";
            // The insurance branch is added only if some MedPayDedSetting row has
            // SelfPriceVisibleFlag 'Y'. This check binds no parameters.
            int isBeautiExist = Sql.ExecuteScalar("SELECT COUNT(*) FROM MedPayDedSetting WHERE SelfPriceVisibleFlag = 'Y'; ", null);
            // UNION ALL pairs columns by position, so these 34 columns must keep the receipt
            // branch's order and take its names. SelfFee fills SelfMoney, 'N' fills Singo,
            // GalreriaDayId fills ReceiptKey and '' fills CardNumber. Insurance comes from the
            // latest InsInfo issued on or before the treat date.
            if (isBeautiExist > 0) sSql += @"
											UNION ALL
		
											SELECT	a.ID
												,	'0'										Chk
												,	a.ChartID
												,	a.Name
												,	CONCAT(LEFT(a.Ssn, 6), '-' , SUBSTRING(a.Ssn, 7,7))				Ssn
												,	IFNULL(s.Data, '') AS CryptRRN
												,	date_format(b.TreatDate, '%Y-%m-%d')							ReceiptDate
												,	'본인부담금(보험)'											ReceiptGubun
												,	''															Note
												,	SelfFee
												,	0 															CashPrice
												,	0 															CashPrice2
												,	0 															OnlinePrice
												,	0 															CardPrice
												,	'N'
												,	Singoed														Singoed
												,	SelfFee														ReceiptPrice
												,	b.GalreriaDayId													ReceiptID
												,	'2'															Sort
												, IFNULL(a.SpecialType1,'') SpecialType1
												, IFNULL(a.SpecialType2,'') SpecialType2
												, IFNULL(a.SpecialType3,'') SpecialType3
												,   0														ExceptPrice
												,	0														ExceptCash
												,	0														ExceptCard
												,	0														ExceptOnline
												,	SelfFee													RealMediPrice
												,	'S' 													PlusMinusCheck
												,	''  													ErrNote
												,	''														SSNErrYN
												,	''
												,	( CASE	WHEN Left(IFNULL(c.CardNumber, ''), 1) BETWEEN '1' AND '4'
															THEN 'Local'
															ELSE ''
															END )										InsType
												,	'I'							   							Gubun
												,	'N'														BeautiFlag
											  FROM	Patient a
											  LEFT	JOIN sdb_PatientSafe s
												ON	a.ID = s.ID
											  JOIN	GalreriaTreatDay b
												ON	a.ID = b.ID
											   AND	b.Valid = 'Y'
											  LEFT	JOIN InsInfo c
												ON	a.ID = c.ID
											   AND	c.IssueDate =	(	SELECT	x.IssueDate
																		  FROM	InsInfo x
																		 WHERE	x.ID = b.ID
																		   AND	x.IssueDate <= b.TreatDate
																		 ORDER	BY x.IssueDate DESC LIMIT 1
																	)
											 WHERE	a.Valid = 'Y'
											   AND	b.TreatDate BETWEEN @iDateF AND @iDateT
											   AND	b.SelfFee != 0
											   -- AND	@iSelpFlag = 'Y'
											   -- AND	IFNULL(b.Singoed, 'N') LIKE CONCAT(@iUnSingo,'%')  ";
            // The leading line break ends the SQL line comments that close either branch, so ") AS
            // T" isn't swallowed. Receipt rows (SelfMoney 0) sort before self-fee rows, then by
            // date, chart and name.
            sSql += @"  
                                ) AS T
								 ORDER	BY ( CASE	WHEN SelfMoney != 0
													THEN 2
													ELSE 1
													END ), ReceiptDate, chartID, Name; ";
            
            // In the result, SSNErrYN is 'N' only when Ssn has 13 digits once dashes are removed.
            // A stored 10-digit Ssn becomes 6+'-'+4 and gives 'Y'. A NULL Ssn makes CONCAT NULL
            // and also gives 'Y'.
            return Sql.ExecuteData(sSql, param);
        }
        #endregion

        #region GetMedPayDedCombo
        /// <summary>
        /// 본인부담금차감 콤보박스
        /// </summary>
        private DataSet GetMedPayDedCombo()
        {
            // One batch yields four result sets: SpecialType1 codes, then EtcCode kinds A02, A23
            // and B01. Each set starts with a row whose Code is empty and whose CodeName is the
            // list's caption. In the first set, ORDER BY DisSeq applies to the whole union, so the
            // caption row (DisSeq 0) sorts ahead of positive DisSeq values. The other three sets
            // have no ORDER BY, so the server decides their row order.
            string sSql =
                @"SELECT '' Code, '고객구분1' CodeName, 0 DisSeq UNION ALL
								SELECT Code, CodeName, DisSeq FROM	SpecialType WHERE Valid = 'Y' ORDER BY DisSeq; -- SpecialType1

								SELECT '' Code, '고객구분2' CodeName UNION ALL 
								SELECT Code, CodeName FROM EtcCode WHERE SystemID = 'RX' AND	CodeKind = 'A02' AND UnUseYn <> 'Y'; -- SpecialType2

								SELECT '' Code, '고객구분3' CodeName UNION ALL
								SELECT Code, CodeName FROM EtcCode WHERE SystemID = 'RX' AND	CodeKind = 'A23' AND UnUseYn <> 'Y'; -- SpecialType3

								SELECT '' Code, '수납구분' CodeName UNION ALL
								SELECT Code, CodeName FROM EtcCode WHERE SystemID = 'RX' AND	CodeKind = 'B01' AND UnUseYn <> 'Y'; -- ReceiptGubun";

            // No parameters are bound, so the result depends on nothing from the caller.
            return Sql.ExecuteDataSet(sSql, null);
        }
        #endregion

        #endregion
    }
}
