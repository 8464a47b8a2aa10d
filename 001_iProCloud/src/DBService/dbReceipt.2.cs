/*
 * Builds and runs one MySQL query that lists a patient's billing rows, merging three sources with
 * UNION ALL: per-day treatment totals from the GalreriaTreat tables, stored receipts from Receipt,
 * and today's unlinked rows from KioskReceipt. getReceiptList assembles the SQL text in pieces. It
 * appends the optional TreatDate filter only when the caller's parameter list carries @TreatDate.
 * It then passes the string and the same parameter list to iProCloud.Util.Sql.ExecuteData. Every
 * branch returns the same column list, and literal zeros, empty strings and -1 fill the columns a
 * source lacks, so all rows fit one table sorted by treatment date, then receipt date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// iPROCLOUD - Receipt 용 
    /// </summary>
    public partial class dbReceipt : ISqlDataAccess
    {
        private System.Data.DataTable getReceiptList(List<MySqlParameter> param)
        {

            // Presence is decided by parameter name alone, not by value. A @TreatDate that carries
            // a null value still adds the filter, and in SQL "= NULL" matches nothing, so those
            // two branches would then return no rows.
            bool isPresent = param.Where(p => p.ParameterName == "@TreatDate").Count() > 0;

            // First branch: totals the valid treatment detail rows for each treatment day of the
            // patient. ReceiptKey 0 and ReceiptDate '' mark these rows as not yet received, and
            // their payment columns are fixed at zero. For details with InsuranceDiv or MedipayDiv
            // equal to 4, TreatPrice and NonInsurancePrice are the summed Price, and UnionPrice
            // and SelfPrice are 0. TreatGubun falls back to '91' when the linked MnonIns
            // ReceiptFlag is empty. Other details use TotaltreatFee when UnionFee > 0 and
            // otherwise SUM(d.Price), with TreatGubun '00'.
            string sql = @"
SELECT  '' Chk,
										0 as ReceiptKey,
										date_format(TreatDate, '%Y-%m-%d') as TreatDate,
										''  as ReceiptDate,
										case when b.UnionFee > 0 then ( case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN 0 else  TotaltreatFee end)
                                             else SUM(d.Price) end as TreatPrice, -- TotalTreatFee
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN 0 else UnionFee end as UnionPrice, 
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN 0 else (SelfFee - NonInsuranceAmount) end as SelfPrice,
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN SUM(d.Price) else 0 end as NonInsurancePrice, 
										0 as ReceiptPrice,
										0 as DiscountPrice,
										0 as MisuPrice,
										'' as Note,

										'' ReceiptCode,
										'' ReceiptCodeName,
										0 DiscountRate,
										0 AddDisPrice,
										0 CashPrice,
										0 CardPrice,
										0 OnlinePrice,
										'' CardCode,
										'' Card,
										0 CardFeePrice,
										'N' Done,
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN IFNULL(n.SingoFlag, 'N') ELSE 'N' END Singo,
										'' ChargeChk,
										'N' ReceiptPlan,
										'' PlanID,
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN c.DoctorID ELSE MAX(CASE WHEN c.DiseaseKind = '1' or  c.DiseaseKind2 = '1' or  c.DiseaseKind3 = '1' THEN IFNULL(c.DoctorID,'') else '' end) END  DoctorID, 
										'' as Doctor,
										0 AS ExceptCash,
										0 AS ExceptCard,
										0 AS ExceptOnline,
										'N' AS HealthApp,
										0 AS HealthAppPrice,
										'' as UserID,
										'' as Receiptor,
										'' as ReceiptorName,
										0 as InsSelfPrice,
										0 as NonTreatPrice,
										0 as NonEtcPrice,
										'' as NonEtcName,
										'' DiscountGubun,
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN IFNULL(n.VatFlag, '') ELSE '' END ChkBeauti,
										0 as BeautiPrice,
										0 as BeautiVat,
										'' as SubstractKey,
										b.GalreriaDayID as TreatID,
										0 as SubstractSelfPrice,
										'N' as InsCustomChk,
										0 as InsPrice,
										0 as NonInsPrice,
										'' as ReceiptID,
										'0' as CreditReceiptID,
										0 as KioskReceiptID,
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 
											 THEN CASE WHEN IFNULL(n.ReceiptFlag, '')  = '' THEN '91' ELSE n.ReceiptFlag END
											 else '00' end as TreatGubun,
										case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 
											 THEN CASE WHEN IFNULL(n.ReceiptFlag, '')  = '' THEN '91' ELSE n.ReceiptFlag END
											 else '00' end as TreatGubunCode,
										'' as ReceiptGroup,
										'' as ReceiptGroupCode, '' as CreditReceipt2, -1 as SignSeq
									FROM GalreriaTreatDay b -- 보험쪽은 구분별로 나누어야할듯 보험/비보험(구분)
									JOIN GalreriaTreatNum c ON b.GalreriaDayId = c.GalreriaDayID AND c.Valid = 'Y'
									JOIN GalreriaTreatDetail d ON c.GalreriaDayID = d.GalreriaDayID AND c.GalreriaTreatID = d.GalreriaTreatID AND d.Valid = 'Y'
									LEFT JOIN MnonIns n ON d.ItemsCode = n.Code 
									WHERE b.ID = @PatientID AND b.Valid= 'Y'  ";


            // Must be appended before the GROUP BY text that follows, so that it lands inside this
            // branch's WHERE clause. Placed after the GROUP BY, the statement would no longer
            // parse.
            if (isPresent)
                sql += " AND b.TreatDate = @TreatDate ";

            // The grouping keys repeat the select list's CASE expressions exactly, so the
            // aggregates and the per-row values agree. Example: a day has detail A (Price 3000,
            // ordinary) and detail B (Price 2000, InsuranceDiv 4), and UnionFee is 0. This yields
            // two rows. The first has TreatPrice 3000, NonInsurancePrice 0 and TreatGubun '00'.
            // The second has TreatPrice 2000, NonInsurancePrice 2000 and B's ReceiptFlag, or '91'
            // if that flag is empty. The div-4 rows are further split by doctor, VatFlag and
            // SingoFlag.
            sql += @" 
						  Group by b.GalreriaDayID , b.TreatDate, case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN c.DoctorID ELSE '' END, 
							   case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 
										THEN  CASE WHEN IFNULL(n.ReceiptFlag, '')  = '' THEN '91' ELSE n.ReceiptFlag END 
										else '00' end,
							   case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN IFNULL(n.VatFlag, '') ELSE '' END,
							   case when d.InsuranceDiv = 4 or d.MedipayDiv = 4 THEN IFNULL(n.SingoFlag, 'N') ELSE 'N' END  ";

            // Second branch: the patient's valid stored receipts. UNION ALL pairs columns by
            // position and takes their names from the first SELECT, so a new column must be added
            // at the same position in all three branches. ReceiptPrice adds cash, card, online and
            // HealthAppPrice (null read as 0); for example, 10000 cash plus 5000 card with no app
            // payment gives 15000. Code and name lookups use MAX subqueries, which yield a single
            // value even if keys repeat, and '' when nothing matches.
            sql += @"   
								UNION ALL 

								SELECT '' Chk,
										ReceiptKey   ReceiptKey,
										date_format(TreatDate, '%Y-%m-%d'),
										date_format(ReceiptDate, '%Y-%m-%d'),
										CASE WHEN IFNULL(NonEtcPrice,0) != 0 THEN IFNULL(NonEtcPrice,0) ELSE 0 END as TreatPrice,
										0 as UnionPrice,
										0 as SelfPrice,
										CASE WHEN IFNULL(NonEtcPrice,0) != 0 THEN IFNULL(NonEtcPrice,0) ELSE 0 END as NonInsurancePrice,
										CashPrice + CardPrice + OnlinePrice +IFNULL(HealthAppPrice, 0)    as ReceiptPrice,
										DiscountPrice as Discountprice,
										0 as MisuPrice,
										IFNULL(Note,'') as Note,
										ReceiptCode,
										IFNULL((select MAX(CodeName) from EtcCode x where x.Valid = 'Y' and x.SystemID = 'RX' and x.CodeKind = 'B01' and x.Code = b.ReceiptCode),'') as ReceiptCodeName,
										DiscountRate,
										AddDisPrice,
										CashPrice,
										CardPrice,
										OnlinePrice,
										CardCode,
										IFNULL((select CardName from CreditCard c where c.CardCode = b.CardCode),'') as Card,
										CardFeePrice,
										Done,
										Singo,
										ChargeChk,
										CASE WHEN PlanID < 1 THEN 'N' ELSE 'Y' END as ReceiptPlan,
										PlanID,
										CASE WHEN IFNULL(DoctorID,'') = '' THEN ' ' ELSE DoctorID END DoctorID ,
										IFNULL((select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = b.DoctorID),'') as Doctor,
										IFNULL(ExceptCash,0) AS ExceptCash,
										IFNULL(ExceptCard,0) AS ExceptCard,
										IFNULL(ExceptOnline,0) AS ExceptOnline,
										IFNULL(HealthApp,'N') AS HealthApp,
										IFNULL(HealthAppPrice, 0) AS HealthAppPrice,
										CASE WHEN ISNUMERIC(AddID) = 0 THEN '' ELSE AddID END	as UserID,
										Receiptor,
										IFNULL((select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = b.Receiptor),'') as ReceiptorName,
										IFNULL(InsSelfPrice,0) as InsSelfPrice,
										IFNULL(NonTreatPrice,0) as NonTreatPrice,
										IFNULL(NonEtcPrice,0) as NonEtcPrice,
										IFNULL(NonEtcName,'') as NonEtcName,
										DiscountGubun,
										CASE WHEN IFNULL(BeautiPrice,0) + IFNULL(BeautiVat,0) <> 0 THEN 'Y' ELSE '' END ChkBeauti,
										IFNULL(BeautiPrice,0) as BeautiPrice,
										IFNULL(BeautiVat,0) as BeautiVat,
										IFNULL(SubstractKey,'') as SubstractKey,
										IFNULL(SubstractKey,'') as TreatID, -- (CASE WHEN IFNULL(SubstractKey,'') <> '' AND IFNULL(CONVERT(C34,CHAR),'') = IFNULL(SubstractKey,'') THEN 'Y' ELSE '' END) as EtcBiboFirstSubstract,
										IFNULL(SubstractSelfPrice,0) as SubstractSelfPrice,
										IFNULL(InsCustomChk, 'N') as InsCustomChk,
										IFNULL(InsPrice,0) as InsPrice,
										IFNULL(NonInsPrice,0) as NonInsPrice,
										IFNULL(ReceiptID, '') as ReceiptID,
										CASE WHEN IFNULL(CreditReceiptID, '') = '' THEN '0' ELSE CreditReceiptID END  as CreditReceiptID,
										IFNULL(KioskReceiptID,0) as KioskReceiptID,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R01' and z.Code = (CASE WHEN IFNULL(TreatGubun, '') = '' THEN '91' ELSE TreatGubun END)),'') as TreatGubunCode, 
										CASE WHEN IFNULL(TreatGubun, '') = '' THEN '91' ELSE TreatGubun END as TreatGubun,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R02' and z.Code = ReceiptGroup),'') as ReceiptGroupCode,
										IFNULL(ReceiptGroup, '') as ReceiptGroup,
										IFNULL((SELECT CONCAT(WorkGubun , ' ' , ReceiptNote) FROM CreditReceipt2 X WHERE X.CreditReceiptID = b.CreditReceiptID AND Valid = 'Y'), '')  CreditReceipt2,
                                        IFNULL(SignSeq , -1) SignSeq
									FROM Receipt b
									WHERE ID = @PatientID
									AND  Valid = 'Y'  ";


            // Same optional date filter for the receipts. It is appended right after this branch's
            // WHERE clause and before the next UNION ALL, so it applies only to Receipt rows.
            if (isPresent)
                sql += " AND TreatDate = @TreatDate ";

            // Third branch: kiosk rows whose TreatDate equals today's date formatted as YYYYMMDD
            // and whose ReceiptID is null or 0. It ignores @TreatDate, so today's kiosk rows
            // appear even when another date is requested. ReceiptKey is reused as KioskReceiptID,
            // HealthAppPrice is fixed at 0, and ReceiptPrice leaves it out. The closing ORDER BY
            // sorts the whole union by the first branch's column names. TreatDate is a
            // 'YYYY-MM-DD' string, so its text order matches date order. Rows with ReceiptDate ''
            // (treatment and kiosk rows) sort ahead of the receipts that share their treatment
            // date.
            sql += @"  
								UNION ALL	 
							SELECT '' Chk,
										ReceiptKey  ,
										date_format(TreatDate, '%Y-%m-%d'),
										'' ,
										CASE WHEN IFNULL(NonEtcPrice,0) != 0 THEN IFNULL(NonEtcPrice,0) ELSE 0 END as TreatPrice,
										0 as UnionPrice,
										0 as SelfPrice,
										CASE WHEN IFNULL(NonEtcPrice,0) != 0 THEN IFNULL(NonEtcPrice,0) ELSE 0 END as NonInsurancePrice,
										CashPrice + CardPrice + OnlinePrice  as ReceiptPrice,
										DiscountPrice as Discountprice,
										0 as MisuPrice,
										IFNULL(Note,'') as Note,
										ReceiptCode,
										IFNULL((select MAX(CodeName) from EtcCode x where x.Valid = 'Y' and x.SystemID = 'RX' and x.CodeKind = 'B01' and x.Code = b.ReceiptCode),'') as ReceiptCodeName,
										DiscountRate,
										AddDisPrice,
										CashPrice,
										CardPrice,
										OnlinePrice,
										CardCode,
										IFNULL((select CardName from CreditCard c where c.CardCode = b.CardCode),'') as Card,
										CardFeePrice,
										Done,
										Singo,
										ChargeChk,
										CASE WHEN PlanID = '' THEN 'N' ELSE 'Y' END as ReceiptPlan,
										PlanID,
										CASE WHEN IFNULL(DoctorID,'') = '' THEN ' ' ELSE DoctorID END DoctorID ,
										IFNULL((select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = b.DoctorID),'') as Doctor,
										IFNULL(ExceptCash,0) AS ExceptCash,
										IFNULL(ExceptCard,0) AS ExceptCard,
										IFNULL(ExceptOnline,0) AS ExceptOnline,
										IFNULL(HealthApp,'N') AS HealthApp,
										0 AS HealthAppPrice,
										CASE WHEN ISNUMERIC(AddID) = 0 THEN '' ELSE AddID END	as UserID,
										Receiptor,
										IFNULL((select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = b.Receiptor),'') as ReceiptorName,
										IFNULL(InsSelfPrice,0) as InsSelfPrice,
										IFNULL(NonTreatPrice,0) as NonTreatPrice,
										IFNULL(NonEtcPrice,0) as NonEtcPrice,
										IFNULL(NonEtcName,'') as NonEtcName,
										DiscountGubun,
										CASE WHEN IFNULL(BeautiPrice,0) + IFNULL(BeautiVat,0) <> 0 THEN 'Y' ELSE '' END ChkBeauti,
										IFNULL(BeautiPrice,0) as BeautiPrice,
										IFNULL(BeautiVat,0) as BeautiVat,
										IFNULL(SubstractKey,'') as SubstractKey,
										IFNULL(SubstractKey,'') as TreatID, -- (CASE WHEN IFNULL(SubstractKey,'') <> '' AND IFNULL(CONVERT(C34,CHAR),'') = IFNULL(SubstractKey,'') THEN 'Y' ELSE '' END) as EtcBiboFirstSubstract,
										IFNULL(SubstractSelfPrice,0) as SubstractSelfPrice,
										IFNULL(InsCustomChk, 'N') as InsCustomChk,
										IFNULL(InsPrice,0) as InsPrice,
										IFNULL(NonInsPrice,0) as NonInsPrice,
										IFNULL(ReceiptID, '') as ReceiptID,
										'0'   as CreditReceiptID,
										ReceiptKey  as KioskReceiptID,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R01' and z.Code = (CASE WHEN IFNULL(TreatGubun, '') = '' THEN '91' ELSE TreatGubun END)),'') as TreatGubunCode, 
										CASE WHEN IFNULL(TreatGubun, '') = '' THEN '91' ELSE TreatGubun END as TreatGubun,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R02' and z.Code = ReceiptGroup),'') as ReceiptGroupCode,
										IFNULL(ReceiptGroup, '') as ReceiptGroup,
										''  CreditReceipt2,
										-- IFNULL((SELECT CONCAT(WorkGubun, ' ', ReceiptNote) FROM CreditReceipt2 X WHERE  X.ReceiptID = b.ReceiptID AND Valid = 'Y'), '')  CreditReceipt2,
                                        -1 SignSeq
									FROM KioskReceipt b
									WHERE ID = @PatientID AND TreatDate = date_format(now(), '%Y%m%d') AND (ReceiptID IS NULL or ReceiptID  = 0)  AND Valid = 'Y'
                            

								/* UNION ALL 

								UNION ALL
								SELECT '' Chk,
										0 as ReceiptKey,
										date_format(C45 , '%Y-%m-%d') as TreatDate,
										'' as ReceiptDate,
										0 as TreatPrice, 
										0 UnionPrice, 
										0 as SelfPrice,
										0 as NonInsurancePrice,
										0 as ReceiptPrice,
										0 as DiscountPrice,
										0 as MisuPrice,
										'' as Note,

										'' ReceiptCode,
										'' ReceiptCodeName,
										0 DiscountRate,
										0 AddDisPrice,
										0 CashPrice,
										0 CardPrice,
										0 OnlinePrice,
										'' CardCode,
										'' Card,
										0 CardFeePrice,
										'N' Done,
										'N' Singo,
										'' ChargeChk,
										'N' ReceiptPlan,
										'' PlanID,
										C23 DoctorID, 
										IFNULL((select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = C23),'') as Doctor,
										0 AS ExceptCash,
										0 AS ExceptCard,
										0 AS ExceptOnline,
										'N' AS HealthApp,
										'' as UserID,
										'' as Receiptor,
										'' as ReceiptorName,
										0 as InsSelfPrice,
										0 as NonTreatPrice,
										0 as NonEtcPrice,
										'' as NonEtcName,
										'' DiscountGubun,
										'' ChkBeauti,
										0 as BeautiPrice,
										0 as BeautiVat,
										'' as SubstractKey,
										C34 as TreatID,
										0 as SubstractSelfPrice,
										'N' as InsCustomChk,
										0 as InsPrice,
										0 as NonInsPrice,
										'' as ReceiptID,
										'0' as CreditReceiptID,
										0 as KioskReceiptID,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R01' and z.Code = ''),'') as TreatGubun, -- 추후 수입금액검토부표 구분 매칭해서 보여주기
										'' as TreatGubunCode, -- IFNULL(TreatGubun, '') 
										'' as ReceiptGroup,
										'' as ReceiptGroupCode, '' as CreditReceipt2
									FROM Tx0124 
									WHERE C21= @PatientID 
								UNION ALL
								SELECT '' Chk,
										KioskReceiptKey,
										TreatDate,
										'' as ReceiptDate,
										CASE WHEN IFNULL(NonEtcPrice,0) != 0 THEN IFNULL(NonEtcPrice,0) ELSE 0 END as TreatPrice,
										0 as UnionPrice,
										0 as SelfPrice,
										0 as NonInsurancePrice,
										0 as ReceiptPrice,
										0 as DiscountPrice,
										0 as CalcPriceMisu,
										IFNULL(Note,'') as Note,
                                                    
										ReceiptCode,
										(select MAX(CodeName) from EtcCode x where x.Valid = 'Y' and x.SystemID = 'RX' and x.CodeKind = 'B01' and x.Code = ReceiptCode) as ReceiptCodeName,
										DiscountRate,
										AddDisPrice,
										CashPrice,
										CardPrice,
										OnlinePrice,
										CardCode,
										IFNULL((select CardName from CreditCard c where c.Code = b.CardCode),'') as Card,
										CardFeePrice,
										Done,
										Singo,
										ChargeChk,
										CASE WHEN PlanID = '' THEN 'N' ELSE 'Y' END as ReceiptPlan,
										PlanID,
										CASE WHEN IFNULL(DoctorID,'') = '' THEN ' ' ELSE DoctorID END DoctorID,
										(select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = DoctorID) Doctor,
										IFNULL(ExceptCash,0) AS ExceptCash,
										IFNULL(ExceptCard,0) AS ExceptCard,
										IFNULL(ExceptOnline,0) AS ExceptOnline,
										IFNULL(HealthApp,'N') AS HealthApp,
										CASE WHEN ISNUMERIC(AddID) = 0 THEN '' ELSE AddID END	as UserID,
										IFNULL(CASE WHEN ISNUMERIC(AddID) = 0 THEN '' ELSE b.AddID END,'') as Receiptor,
										IFNULL(CASE WHEN ISNUMERIC(AddID) = 0 THEN '' ELSE (select MAX(Name) from Doctor y where y.Valid = 'Y' and y.DoctorID = b.AddID) END,'') as ReceiptorName,
										IFNULL(InsSelfPrice,0) as InsSelfPrice,
										IFNULL(NonTreatPrice,0) as NonTreatPrice,
										IFNULL(NonEtcPrice,0) as NonEtcPrice,
										IFNULL(NonEtcName,'') as NonEtcName,
										DiscountGubun,
										CASE WHEN IFNULL(BeautiPrice,0) + IFNULL(BeautiVat,0) <> 0 THEN 'Y' ELSE '' END ChkBeauti,
										IFNULL(BeautiPrice,0) as BeautiPrice,
										IFNULL(BeautiVat,0) as BeautiVat,
										IFNULL(SubstractKey,'') as SubstractKey,
										IFNULL(SubstractKey,'') as TreatID, -- (CASE WHEN IFNULL(SubstractKey,'') <> '' AND IFNULL(CONVERT(C34,CHAR),'') = IFNULL(SubstractKey,'') THEN 'Y' ELSE '' END) as EtcBiboFirstSubstract,
										IFNULL(SubstractSelfPrice,0) as SubstractSelfPrice,
										IFNULL(InsCustomChk, 'N') as InsCustomChk,
										IFNULL(InsPrice,0) as InsPrice,
										IFNULL(NonInsPrice,0) as NonInsPrice,
										'0' as ReceiptID,
										'0' as CreditReceiptID,
										IFNULL(ReceiptID,0) as KioskReceiptID,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R01' and z.Code = TreatGubun),'') as TreatGubun, 
										IFNULL(TreatGubun, '') as TreatGubunCode,
										IFNULL((select MAX(CodeName) from EtcCode z where z.Valid = 'Y' and z.SystemId = 'RX' and z.CodeKind = 'R02' and z.Code = ReceiptGroup),'') as ReceiptGroup,
										IFNULL(ReceiptGroup, '') as ReceiptGroupCode
									FROM KioskReceipt 
									WHERE  ID = @PatientID
									AND  Valid = 'Y' */

								ORDER BY TreatDate , ReceiptDate;  ";

            // Runs the assembled text with the caller's parameter list and returns the resulting
            // table as this method's result.
            return iProCloud.Util.Sql.ExecuteData(sql, param);
        }


    }
}
