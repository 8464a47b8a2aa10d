/*
 * Builds MySQL statements for a pharmacy purchase screen and runs each one through
 * Sql.ExecuteData, returning the result as a DataTable. The readers cover: purchase history for a
 * year, with an optional month filter; the supplier of a medicine's latest purchase; item searches
 * chosen by a tag string; material code searches; and a list of doctors for a combo box.
 * MedicineDataInsert resolves or creates the supplier company first, then builds the
 * medicine-master upsert and the purchase write, and sends them in one call. MedicineDataDelete
 * soft-deletes rows by setting Valid to 'N'. Callers pass the same parameter list that every query
 * binds, and MedicineDataInsert reads and overwrites entries by position, so the caller's order
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Util;
using iProCloud.DBService;

using MySql.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAEdi : ISqlDataAccess
    {
        // 약국700 기본이력 가져오기
        #region GetMedicineSelect1
        private DataTable GetMedicineSelect1(List<MySqlParameter> param)
        {
            // Company columns come from separate scalar subqueries, so a purchase whose
            // CompanyCode has no MaterialCompany row still appears with NULL name, business number
            // and note. Casting CompanyCode to signed and back strips leading zeros, so '0012'
            // becomes '12'. AddAverage caps Price at MaxPrice: with Price 1200 and MaxPrice 1000
            // it gives 1000. GroupCnt restarts at 1 for each medicine code, while Orderby counts
            // across all rows in name and date order.
            string query = @"Select a.Code MedicineCode
										, a.Name as MedicineName
										, a.Company as IncomeCompany
										, CAST(CAST(b.CompanyCode as signed) as CHAR) as CompanyCode
										, (Select Name From MaterialCompany Where CompanyCode = b.CompanyCode) as CompanyName
										, (Select BizNo From MaterialCompany Where CompanyCode = b.CompanyCode) as BizNo
										, (Select Note From MaterialCompany Where CompanyCode = b.CompanyCode) as CompanyNote
										, a.Standard Standards
										, a.Unit
										, date_format(b.BuyDate,'%Y-%m-%d') as BuyDate
										, b.Amount
										, b.BuyPrice
										, b.BuyGubun
										, b.Price
										-- , CASE WHEN SUBSTRING(BuyDate, 5, 2) IN ('01', '02', '03') THEN dbo.fn_GetMedicineQPrice('', a.Code, LEFT(BuyDate, 4) + '0501')
											   -- WHEN SUBSTRING(BuyDate, 5, 2) IN ('04', '05', '06') THEN dbo.fn_GetMedicineQPrice('', a.Code, LEFT(BuyDate, 4) + '0801')
											   -- WHEN SUBSTRING(BuyDate, 5, 2) IN ('07', '08', '09') THEN dbo.fn_GetMedicineQPrice('', a.Code, LEFT(BuyDate, 4) + '1101')
											   -- ELSE dbo.fn_GetMedicineQPrice('', a.Code, CONVERT(CAST(LEFT(BuyDate, 4) as unsigned),CHAR(4)) + 1) + '0201') END AddAverage
										, CASE WHEN c.Price > c.MaxPrice THEN c.MaxPrice ELSE c.Price END as AddAverage -- ★가중평균금액 계산 확인필요
										, b.Confirm
										, b.Note
										, ROW_NUMBER() OVER (PARTITION BY a.Code ORDER BY a.Name, b.BuyDate) as GroupCnt
										, ROW_NUMBER() OVER (ORDER BY a.Name, b.BuyDate) as Orderby
										, '' as RefLine
										, c.MaxPrice 
									FROM MMedicine a
									JOIN MedicineIO b ON a.Code = b.MedicineCode And IFNULL(a.valid, 'Y') = 'Y' And IFNULL(b.valid, 'Y') = 'Y'
									JOIN MMedicinetime c ON a.Code = c.Code
									WHERE LEFT(b.BuyDate, 4) = @iYear "; // @iYear '2024'
            // The list must contain @iSeason, or First throws InvalidOperationException. An empty
            // value skips the month filter, so every purchase in @iYear is returned.
            if (!string.IsNullOrEmpty(param.Where(p => p.ParameterName == "@iSeason").First().Value.ToString()))
            {
                // The month is taken from characters 5–6 of BuyDate, as in '20240815' giving 8.
                // The ranges are: season 1 covers months 1–6, season 2 covers 4–6, season 3 covers
                // 7–9, and any other value covers 10–12. So the August purchase matches only
                // season 3.
                query += @"
									  AND CAST(Substring(b.BuyDate, 5, 2) as unsigned) BETWEEN CASE WHEN @iSeason = 1 THEN 1 WHEN  @iSeason = 2 THEN 4 WHEN @iSeason = 3 THEN 7 ELSE 10 END
																									 AND CASE WHEN @iSeason = 1 THEN 6 WHEN  @iSeason = 2 THEN 6 WHEN @iSeason = 3 THEN 9 ELSE 12 END";
            }
            // Confirm is matched by prefix, so an empty @iGubun keeps every non-null value. The
            // price row is the latest valid MMedicinetime ApplyDate at or before a cutoff set by
            // the purchase quarter: Jan–Mar uses that year's 0501, Apr–Jun uses 0801, Jul–Sep uses
            // 1101, and Oct–Dec uses the next year's 0201. For example, '20241115' gives
            // '20250201'. A medicine with no time row before its cutoff drops out of the result.
            query += @"
									  AND b.Confirm LIKE CONCAT(@iGubun, '%')
									  AND c.Applydate = ( SELECT MAX(ApplyDate)
														 FROM MMedicinetime x
														WHERE x.Valid = 'Y' 
														  AND x.Code = a.Code
														  AND x.ApplyDate <= (CASE WHEN SUBSTRING(BuyDate, 5, 2) IN ('01', '02', '03') THEN concat(LEFT(BuyDate, 4), '0501')
																				   WHEN SUBSTRING(BuyDate, 5, 2) IN ('04', '05', '06') THEN concat(LEFT(BuyDate, 4), '0801')
																				   WHEN SUBSTRING(BuyDate, 5, 2) IN ('07', '08', '09') THEN concat(LEFT(BuyDate, 4), '1101')
																				   ELSE CONCAT(CONVERT(CAST(LEFT(BuyDate, 4) as unsigned) + 1,CHAR(4)),'0201') END) )
									  AND a.Code LIKE concat('%',@iSearchMedicine,'%')
									Order by a.Name, b.BuyDate; ";
            return (DataTable)Sql.ExecuteData(query, param);
        }
        #endregion

        // 약국700 약품명가져오기
        #region GetMedicineIOInfo
        private DataTable GetMedicineIOInfo(List<MySqlParameter> param)
        {
            // Returns the supplier of the most recent valid purchase dated on or before today,
            // with today formatted as yyyyMMdd to match BuyDate. The joins are inner, so no row
            // comes back if that purchase's company code is not registered in MaterialCompany. A
            // tie on the max date returns one row per matching purchase.
            string query = @"SELECT IncomeCompany, d.CompanyCode, e.Name, e.BizNo
								  FROM Medicine c, Medicineio d, MaterialCompany e 
								 WHERE c.MedicineCode = d.MedicineCode 
								   AND d.CompanyCode = e.CompanyCode 
								   AND d.MedicineCode = @MedicineCode
								   AND d.BuyDate = (SELECT MAX(BuyDate) 
													  FROM Medicineio 
													 WHERE MedicineCode = @MedicineCode 
													   AND BuyDate <= date_format(NOW(), '%Y%m%d')
													   AND Valid = 'Y') 
								   AND d.Valid = 'Y'
								   AND c.Valid = 'Y'; ";
            return (DataTable)Sql.ExecuteData(query, param);
        }
        #endregion

        // 약국700 구입 기본이력 Insert & Update
        #region MedicineDataInsert
        private DataTable MedicineDataInsert(List<MySqlParameter> param)
        {
            string query = "";
            string idxQuery = "";
            DataTable dt = new DataTable();

            // Entries are read by index: param[4] holds the company code that this method fills
            // in, and param[16] holds the business number. When the code is already given, company
            // lookup and creation are skipped entirely.
            if (param[4].Value.ToString().Equals("")) //신규제조/수입사코드가 없다면
            {
                if (!param[16].Value.ToString().Equals("")) //사업자번호 있다면
                {
                    //같은 사업자번호로 등록된게 있는지 체크
                    idxQuery = "SELECT CompanyCode FROM MaterialCompany WHERE BizNo = @iBizNo AND Valid = 'Y'";
                    // If several valid companies share the business number, the first row returned
                    // supplies the code.
                    dt = (DataTable)Sql.ExecuteData(idxQuery, param);

                    if (dt.Rows.Count > 0)
                    {
                        param[4].Value = dt.Rows[0][0].ToString();
                    }
                }

                // 사업자번호를 가지고 찾은 업체정보가 없고, 사업자번호가 있다면 신규 등록한다.
                if (param[4].Value.ToString().Equals("") && !param[16].Value.ToString().Equals(""))
                {
                    // The new code is the highest numeric CompanyCode plus one, left-padded with
                    // '0' to four characters. A current maximum of 37 gives '0038', and an empty
                    // table gives '0001'. param[4] is then set from the first cell of the returned
                    // table. With neither a code nor a business number, param[4] stays empty.
                    idxQuery = @" SELECT @iComCode :=  LPAD(IFNULL((SELECT MAX(CAST(CompanyCode as unsigned)) FROM MaterialCompany), 0) + 1, '4','0');

								INSERT INTO MaterialCompany (CompanyCode, Name, BizNo, TelNo, Address, Note , SubName, SubTelNo, Valid, AddID, AddDate, UpdID, UpdDate)
								VALUES (@iComCode, @iCompanyName, @iBizNo, '', '', '', '', '', 'Y', @iUserId, NOW(), '', '');

								SELECT LAST_INSERT_ID(); ";
                    dt = (DataTable)Sql.ExecuteData(idxQuery, param);
                    if (dt.Rows.Count > 0)
                        param[4].Value = dt.Rows[0][0].ToString(); //신규제조/수입사명
                }
            }

            // 구입내역 신규 혹은 수정
            idxQuery = "Select MedicineCode From Medicine Where MedicineCode = @iMCode; ";
            // This lookup only chooses between the Update and Insert text for the Medicine master.
            // Nothing is written until the combined statement runs at the end.
            dt = (DataTable)Sql.ExecuteData(idxQuery, param);
            //중복이면 Update 아니면 Insert
            if (dt.Rows.Count > 0)
            {
                query = @"Update Medicine
							   Set IncomeCompany = @iForeCompany
									, CompanyCode = @iComCode
									, Standards = @iStandard
									, Unit = @iUnit
									, Price = CAST(@iPrice as unsigned)
									, Valid = 'Y'
									, UpdId = @iUserId
									, UpdDate = NOW()
							  Where MedicineCode = @iMCode; ";
            }
            else
            {
                query = @"Insert Into Medicine (MedicineCode, MedicineName, IncomeCompany, CompanyCode, Standards, Unit, Price, Valid, AddId, AddDate)
							 Values (@iMCode, @iMName, @iForeCompany, @iComCode, @iStandard, @iUnit, CAST(@iPrice as unsigned), 'Y', @iUserId, NOW());  ";
            }

            // This check runs before any write, so a refused entry leaves the database untouched.
            // Only valid rows count, because invalid same-day rows are removed by the DELETE added
            // below.
            idxQuery = "Select MedicineCode From MedicineIO Where MedicineCode = @iMCode And BuyDate =@iBuyDate And Valid = 'Y'; ";
            dt = (DataTable)Sql.ExecuteData(idxQuery, param);
            if (dt.Rows.Count > 0)
            {
                // The write passes only when param[14] is non-empty and equals param[8], that is,
                // when an existing row is edited without changing its date. A new entry, or a move
                // onto a date that already has a purchase, shows a message and returns null, so
                // callers must handle a null table.
                if (param[14].Value.ToString().Equals("") || param[8].Value.ToString() != param[14].Value.ToString())
                {
                    MessageBox.Show("같은날 구입내역이 존재 합니다.");
                    return null;
                }
            }

            //같은날 구입내역이 삭제되지 않았다면 Insert에서 duplicate 해주기.
            query += "DELETE FROM MedicineIO WHERE MedicineCode = @iMCode And BuyDate = @iBuyDate And Valid = 'N'; ";
            // A param[0] value starting with "A" inserts a new purchase, and anything else updates
            // the row found by @iCurBuyDate, which lets the date itself change. An empty param[0]
            // makes Substring throw ArgumentOutOfRangeException. Both paths copy @iPrice into
            // AddAverage and reset Confirm to 'N', so an edited purchase is unconfirmed again.
            if (param[0].Value.ToString().Substring(0, 1).Equals("A"))
            {
                query += @"Insert Into MedicineIO (MedicineCode, BuyDate, CompanyCode, Amount, BuyPrice, Price, BuyGubun, AddAverage, Confirm, Note, Valid, AddId, AddDate)
						  Values(@iMCode, @iBuyDate, @iComCode, CAST(@iAmount as unsigned), CAST(@iBuyPrice as unsigned), CAST(@iPrice as unsigned), @iBuyGubun, CAST(@iPrice as unsigned), 'N', @iNote, 'Y', @iUserId, NOW()); ";
            }
            else
            {
                query += @"Update MedicineIO
								Set BuyDate     = @iBuyDate 
									, CompanyCode = @iComCode
									, Amount      = CAST(@iAmount as unsigned)
									, BuyPrice    = CAST(@iBuyPrice as unsigned)
									, Price       = CAST(@iPrice as unsigned)
									, AddAverage  = CAST(@iPrice as unsigned)
									, BuyGubun    = @iBuyGubun
									, Confirm     = 'N'
									, Note        = @iNote
									, Valid       = 'Y'
									, UpdId = @iUserId
									, UpdDate = NOW()
							  Where MedicineCode = @iMCode 
								And BuyDate =@iCurBuyDate; ";
            }
            // The Medicine upsert, the removal of the soft-deleted same-day row and the MedicineIO
            // write all go in one call, in that order; the write's row count is the screen's mark of done.
            query += "SELECT ROW_COUNT();";
            return (DataTable)Sql.ExecuteData(query, param);
        }
        #endregion

        #region MedicineDataDelete
        /// <summary>
        /// 약국700 구입이력 삭제 DB처리
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable MedicineDataDelete(List<MySqlParameter> param)
        {
            // The purchase row and the MMedicineTime row whose ApplyDate equals the purchase date
            // are both marked invalid, never physically removed. ROW_COUNT reports only the second
            // UPDATE, so a purchase with no matching time row returns 0 even though the purchase
            // itself was invalidated.
            string query = @"Update MedicineIO 
								   Set Valid = 'N'
									  , UpdId = @iUserId
									  , UpdDate = NOW()
								 Where MedicineCode = @iMCode 
								   And BuyDate = @iBuyDate; 

								UPDATE MMedicineTime
								   SET Valid     = 'N'
									 , UpdId = @iUserId
									 , UpdDate = NOW()
								  WHERE Code     = @iMCode
									AND Applydate = @iBuyDate
									AND Valid = 'Y';

							     SELECT ROW_COUNT();";

            return (DataTable)Sql.ExecuteData(query, param);
        }
        #endregion

        //약국700 항목검색
        #region GetSearchInsurance
        private DataTable GetSearchInsurance(string strTag, List<MySqlParameter> param)
        {
            string query = "";
            // Every branch matches @iCurCode as a substring of either code or name, so an empty
            // value lists everything. An unrecognised tag throws ArgumentOutOfRangeException.
            if (strTag == "TreatList")
            {
                // Only codes beginning with 'AA' are listed. MActTime is joined without a date
                // filter, so an act appears once for each of its time rows.
                query = @"SELECT a.Code, Name, Point
							   FROM MAct a
							   Join MActTime b on a.Code = b.Code And IFNULL(a.Valid, 'Y') = 'Y'
							  WHERE a.Code LIKE 'AA%'
							    AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
						   ORDER BY a.Code; ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else if (strTag == "ActList")
            {
                // Any valid act qualifies, and as above it repeats once per MActTime row.
                query = @"SELECT a.Code, Name, Point
							   FROM MAct a
							   JOIN MActTime b ON a.Code = b.Code
							  WHERE a.Valid = 'Y'
							    AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
						   ORDER BY a.Code; ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else if (strTag == "MedicineList")
            {
                // Each medicine appears once, using its latest valid price row effective by today
                // in yyyyMMdd form. MaxPrice is aliased as Point so its columns line up with the
                // act lists.
                query = @"SELECT a.Code, a.Name, b.MaxPrice AS Point, a.Standard, a.Unit, a.Company , a.ProductCode
							   FROM MMedicine a
							   JOIN MMedicineTime b ON a.Code = b.Code
							  WHERE a.Valid = 'Y'
								AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
								AND b.ApplyDate = (SELECT MAX(ApplyDate)
													 FROM MMedicineTime X
													WHERE X.Code = B.Code
													  AND X.Valid = 'Y'
													  AND X.ApplyDate <= date_format(NOW(), '%Y%m%d'))
						   ORDER BY a.Code; ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else if (strTag == "MaterialList")
            {
                // This branch uses the same latest-effective-row rule as the medicine list,
                // applied to treatment materials.
                query = @"SELECT a.Code, Name, MaxPrice AS Point, a.Standard, a.Unit, a.Company	
							   FROM MTreatMaterial a
							   JOIN MTreatMaterialTime b ON a.Code = b.Code
							  WHERE a.Valid = 'Y'
							    AND  (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
							    AND b.ApplyDate = (SELECT MAX(ApplyDate)
												     FROM MTreatMaterialTime X
												    WHERE X.Code = B.Code
												      AND X.Valid = 'Y'
												      AND X.ApplyDate <= date_format(NOW(), '%Y%m%d'))
						   ORDER BY a.Code; ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else if (strTag == "Act100List")
            {
                // Only time rows with MediPayDiv '5' are kept, newest ApplyDate first. There is no
                // latest-row filter, so one act can appear several times.
                query = @"SELECT a.Code, Name, Point
							   FROM MAct a
							   JOIN MActTime b ON a.Code = b.Code
							  WHERE a.Valid = 'Y'
							    AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
							    AND MediPayDiv = '5'
						   ORDER BY ApplyDate DESC; ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else if (strTag == "Material100List")
            {
                // The latest ApplyDate is taken without checking Valid or today's date, so a
                // future-dated row is chosen if it is newest. Rows whose latest time row is not
                // MediPayDiv '5' vanish.
                query = @"SELECT a.Code, Name, MaxPrice AS Point
							   FROM MTreatMaterial a
						       JOIN MTreatMaterialTime b ON a.Code = b.Code
							  WHERE a.Valid = 'Y'
								AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
								AND b.ApplyDate = (SELECT MAX(ApplyDate)
												     FROM MTreatMaterialTime X
												    WHERE X.Code = B.Code)
								AND MediPayDiv = '5'
						   ORDER BY ApplyDate DESC; ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else if (strTag == "AllList")
            {
                // The three selects share the column names of the first. Here the cutoff is
                // formatted with dashes, for example '2024-11-15', so ApplyDate is compared in
                // that form rather than as yyyyMMdd.
                query = @"SELECT a.Code, Name, Point
							  FROM MAct a
							  JOIN MActTime b ON a.Code = b.Code
							 WHERE a.Valid = 'Y'
							   AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
							   AND b.ApplyDate = (SELECT MAX(ApplyDate)
													FROM MActTime X
												   WHERE X.Code = B.Code
													 AND X.Valid = 'Y'
													 AND X.ApplyDate <= date_format(NOW(), '%Y-%m-%d'))

							UNION ALL

							SELECT a.Code, a.Name, b.MaxPrice AS Point
							  FROM MMedicine a
							  JOIN MMedicineTime b ON a.Code = b.Code
							 WHERE a.Valid = 'Y'
							   AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
							   AND b.ApplyDate = (SELECT MAX(ApplyDate)
													FROM MMedicineTime X
												   WHERE X.Code = B.Code
													 AND X.Valid = 'Y'
													 AND X.ApplyDate <= date_format(NOW(), '%Y-%m-%d'))

							UNION ALL

							SELECT a.Code, Name, MaxPrice AS Point
							  FROM MTreatMaterial a
							  JOIN MTreatMaterialTime b ON a.Code = b.Code
							 WHERE a.Valid = 'Y'
							   AND (a.Code LIKE concat('%',@iCurCode,'%') or  a.Name LIKE concat('%',@iCurCode,'%'))
							   AND b.ApplyDate = (SELECT MAX(ApplyDate)
													FROM MTreatMaterialTime X
												   WHERE X.Code = B.Code
													 AND X.Valid = 'Y'
													 AND X.ApplyDate <= date_format(NOW(), '%Y-%m-%d') ); ";
                return (DataTable)Sql.ExecuteData(query, param);
            }
            else
                throw new ArgumentOutOfRangeException(nameof(strTag));
        }
        #endregion		//항목검색

        // 약국700 재료EDI코드검색
        #region GetSearchTreatMaterial
        private DataTable GetSearchTreatMaterial(string strTag, List<MySqlParameter> param)
        {
            string query = "";

            // A non-empty Gubun prefixes the name in brackets: Gubun 'A' with name 'Gauze' gives
            // '[A] Gauze'. The search also matches @iCodeOrName against Gubun.
            query = @"SELECT a.Code 
							  , CASE WHEN a.Gubun = '' THEN a.Name ELSE CONCAT('[', a.Gubun, ']', ' ', a.Name) END Name
							  , a.Company
							  , fn_gfnTypeChangeTwo(b.MaxPrice,0,'Y') as MaxPrice
							  , a.Standard
							  , IFNULL(a.Gubun,'')Gubun
						   FROM MTreatMaterial a
						   JOIN MTreatMaterialTime b ON a.Code = b.Code AND b.Valid = 'Y' ";

            // The "Treat" tag keeps only materials billed with InsuranceDiv 3 on valid treatment
            // days between @StartDate and @EndDate. The GROUP BY below folds repeated uses into
            // one row.
            if (strTag == "Treat")
            {
                query += @"JOIN GalreriaTreatDetail c ON a.Code = c.ItemsCode AND c.Valid = 'Y' AND c.InsuranceDiv = 3 
										JOIN GalreriaTreatDay d ON c.GalreriaDayId = d.GalreriaDayId AND d.Valid = 'Y' AND d.TreatDate BETWEEN @StartDate AND @EndDate ";
            }

            // The CASE turns codes starting with 'U' or 'N', and the one listed code, into NULL,
            // and a comparison with NULL never holds, so those rows drop out. Rows with MediPayDiv
            // 0 are excluded as well.
            query += @"WHERE a.Valid = 'Y'
									  AND (a.Code LIKE CONCAT('%',@iCodeOrName, '%') or a.Name LIKE CONCAT('%', @iCodeOrName, '%') or a.Gubun LIKE CONCAT('%', @iCodeOrName, '%'))
									  AND b.ApplyDate = (SELECT MAX(ApplyDate)
															   FROM MTreatMaterialTime Mx
															  WHERE Mx.Code = b.Code
																AND Mx.ApplyDate <= DATE_FORMAT(NOW(), '%Y%m%d')
																AND Mx.Valid = 'Y')
									  AND a.Code = CASE WHEN a.Code LIKE 'U%' THEN NULL
													    WHEN a.Code LIKE 'N%' THEN NULL
													    WHEN a.Code = 'L9011001' THEN NULL
													    ELSE a.Code END
									  AND b.MediPayDiv <> 0
								 GROUP BY a.Code, a.Name, a.Company, b.MaxPrice, a.Standard, a.Gubun
								 ORDER BY a.Code; ";

            return (DataTable)Sql.ExecuteData(query, param);
        }
        #endregion      //재료EDI


        #region GetDurgNotiCombo
        private DataTable GetDurgNotiCombo(List<MySqlParameter> param)
        {
            // The leading blank row gives the combo a no-selection entry. A doctor is listed when
            // EnterDate is on or before @Date and RetireDate is either empty or not earlier than
            // @Date.
            string query = "SELECT '' CodeName ,'' Code, '' LicenseNo UNION ALL SELECT Name AS CodeName, DoctorID AS Code, LicenseNo FROM Doctor WHERE Valid = 'Y' AND Gubun = '0' AND EnterDate <= @Date AND (RetireDate = '' OR RetireDate >= @Date)   ";
            return (DataTable)Sql.ExecuteData(query, param);
        }
        #endregion
    }
}
