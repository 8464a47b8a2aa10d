/*
 * Builds and runs the MySQL statements for claim numbering and for the lookups behind additional
 * claims; each method passes the caller's parameter list unchanged, together with its SQL text, to
 * Sql. mfnGetChargeSeq computes a month's next number as one more than the highest in use, reading
 * either the DemandNum values in CarChargeMaster or ChargeMaster, or the Seq values in ChargeSeq.
 * mfnSaveChargeSeq writes a ChargeSeq row, and only such a row raises that table's maximum.
 * GetAddChargeOriList finds the original claims of chosen treatment days under one of three claim
 * types, and GetAddChargePatient lists the same kind of days with no claim data, in the same
 * eleven-column layout.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    /// <summary>
    /// 입원청구 코드를 처리한다.
    /// </summary>
    partial class dbGALRERIAMain : ISqlDataAccess
    {
        #region -  mfnGetChargeSeq >> 청구번호 체번 >> private DataTable mfnGetChargeSeq(List<MySqlParameter> param)

        /// <summary>
        /// 청구번호 체번
        /// </summary>
        /// <param name="param">조회조건</param>
        /// <returns></returns>
        private DataTable mfnGetChargeSeq(List<MySqlParameter> param)
        {
            string iQuery = "";

            // The mere presence of @iChargeGubun moves numbering from ChargeSeq to the DemandNum
            // columns. In that branch the number is the part of DemandNum from the 7th character
            // on, read as an unsigned integer. If the month's highest such tail is 12, the result
            // is 13. With no rows, IFNULL yields 0, so the first number is 1.
            if (param.Any(p => p.ParameterName.Equals("@iChargeGubun")))
            {
                // The value "C" selects CarChargeMaster, any other value ChargeMaster; either way
                // the month's claims of every type share one series (a missed claim must not take
                // its original's number). Only the first parameter with this name counts.
                if (param.Where(p => p.ParameterName.Equals("@iChargeGubun")).First().Value.ToString() == "C")
                {
                    // 자동차청구
                    iQuery = @"SELECT IFNULL(MAX(CAST(SUBSTRING(DemandNum,7) AS UnSigned)), 0) + 1
                                  FROM CarChargeMaster
                                 WHERE Yyyy = LEFT(@iDate, 4)
                                   AND Mm   = SUBSTRING(@iDate, 5, 2)";
                }
                else
                    // 기타일반 청구
                    iQuery = @"SELECT IFNULL(MAX(CAST(SUBSTRING(DemandNum,7) AS UnSigned)), 0) + 1
                                  FROM ChargeMaster
                                 WHERE Yyyy = LEFT(@iDate, 4)
                                   AND Mm   = SUBSTRING(@iDate, 5, 2); ";
            }
            else
            {
                // group by yyyy,mm (체번테이블)
                iQuery += @"SELECT IFNULL(MAX(Seq), 0) + 1 FROM ChargeSeq WHERE Yyyy = LEFT(@iDate, 4) AND Mm = SUBSTRING(@iDate, 5, 2); ";
            }
            // The result is a one-row, one-column table holding the next number. Nothing is
            // written here, so reading it does not reserve it. Only @iDate is referenced. Its
            // first four characters are compared with Yyyy and characters five and six with Mm.
            return Sql.ExecuteData(iQuery, param);
        }
        #endregion

        #region -  mfnSaveChargeSeq >> 청구번호 체번 저장 >> private int mfnSaveChargeSeq(List<MySqlParameter> param)

        /// <summary>
        /// 청구번호 체번 저장
        /// </summary>
        /// <param name="param">조회조건</param>
        /// <returns></returns>
        private int mfnSaveChargeSeq(List<MySqlParameter> param)
        {
            // LPAD pads a one-digit month, so @iMm 3 is stored as '03'. That matches the
            // SUBSTRING(@iDate, 5, 2) month that mfnGetChargeSeq filters on, while @iYyyy goes in
            // unpadded. Once this row exists and @iSeq is the month's highest Seq, the next
            // ChargeSeq lookup for that month returns @iSeq + 1.
            string iQuery = @"INSERT INTO ChargeSeq (Yyyy, Mm, Seq) 
                                VALUES (@iYyyy, LPAD(@iMm, 2, '0'), @iSeq) ";

            // Returns the affected-row count reported for the INSERT.
            return Sql.ExecuteNonQuery(iQuery, param);
        }
        #endregion

        /// <summary>
        /// 추가청구 원청구 리스트
        /// </summary>
        /// <param name="param">조회조건</param>
        /// <returns></returns>
        private DataTable GetAddChargeOriList(List<MySqlParameter> param)
        {
            // Stays empty unless one of the three type branches below assigns a query.
            string iQuery = "";

            // The claim type is read from the first parameter by position, not by name, so the
            // caller must put it first. A value other than '1', '2' or '5' sends an empty query
            // text to Sql.
            if (param[0].Value.ToString() == "1") //보험
            {
                // Two halves joined by UNION ALL read different received-statement table pairs:
                // F020_3/F020_2 rows are tagged '003' and F060_3/F060_2 rows '002'. A ChargePerson
                // row matches a statement line on DemandNum, on MgmtNo equal to DetailsSerialNum,
                // and on TreatDate equal to the first hospital or treatment date. The patient name
                // must also match: InsName uppercased with spaces removed, or Name when InsName is
                // empty. Only statements whose DemandNum starts with the first six characters of
                // @iDate count. SeqNo is the highest matched MgmtNo, or '' when none.
                iQuery = @"SELECT DISTINCT a.GalreriaDayId
			                                 , c.Name
			                                 , c.ChartId
			                                 , a.ID
			                                 , date_format(a.TreatDate, '%Y-%m-%d') TreatDate
			                                 , f1.AcceptanceNum No
			                                 , IFNULL(MAX(MgmtNo),'') SeqNo
			                                 , '' Code
			                                 , '003' ChargeGubun
                                             , d.SepFlag
                                             , '' AddFlag
		                        FROM GalreriaTreatDay a 
		                        JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
		                        JOIN Patient c ON a.ID = c.ID
		                        JOIN ChargePerson d ON a.ID = d.ID AND a.TreatDate = d.TreatDate    	  
		                        JOIN (SELECT f1.DetailsSerialNum, PatientName, hiraFirstHospiDate, f1.AcceptanceNum, F1.DemandNum
			                        FROM F020_3 f1 JOIN F020_2 f2
			                        ON f1.JudgeNum = f2.JudgeNum AND f1.AcceptanceNum = f2.AcceptanceNum  AND f1.BundleNum = f2.BundleNum 
			                        AND f1.DemandNum = f2.DemandNum AND f1.DetailsSerialNum = f2.DetailsSerialNum 
			                        AND LEFT(f1.DemandNum, 6) =  LEFT(@iDate, 6)    ) F1  
		                          ON  d.DemandNum = F1.DemandNum AND d.MgmtNo = f1.DetailsSerialNum AND d.TreatDate = f1.hiraFirstHospiDate AND CASE WHEN IFNULL(c.InsName,'') = '' THEN c.Name ELSE REPLACE(UPPER(c.InsName),' ','') END = f1.PatientName 
                               WHERE a.UnionType != '0'
		                         AND a.Valid = 'Y'  
		                         AND a.GalreriaDayID IN ( @iGalreriaDayIds )  
	                        GROUP BY a.GalreriaDayId, c.Name, c.ChartId, a.ID,a.TreatDate, f1.AcceptanceNum, d.SepFlag            
                            UNION ALL
	                        SELECT DISTINCT a.GalreriaDayId
		                            , c.Name
		                            , c.ChartId
		                            , a.ID
		                            , date_format(a.TreatDate, '%Y-%m-%d') TreatDate
		                            , f1.AcceptanceNum No
		                            , IFNULL(MAX(MgmtNo),'') SeqNo
		                            , '' Code
		                            , '002' ChargeGubun 
                                        , d.SepFlag
                                        , '' AddFlag
		                        FROM GalreriaTreatDay a 
		                        JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
		                        JOIN Patient c ON a.ID = c.ID
		                        JOIN ChargePerson d ON a.ID = d.ID AND a.TreatDate = d.TreatDate
		                        JOIN (SELECT f1.DetailsSerialNum, PatientName, FirstTreatDate, f1.AcceptanceNum, F1.DemandNum
			                        FROM F060_3 f1 
			                        JOIN F060_2 f2 ON f1.JudgeNum = f2.JudgeNum AND f1.AcceptanceNum = f2.AcceptanceNum  AND f1.BundleNum = f2.BundleNum 
			                         AND f1.DemandNum = f2.DemandNum AND f1.DetailsSerialNum = f2.DetailsSerialNum 
			                         AND LEFT(f1.DemandNum, 6) =   LEFT(@iDate, 6) ) F1   
		                        ON d.DemandNum = F1.DemandNum AND d.MgmtNo = f1.DetailsSerialNum AND d.TreatDate = f1.FirstTreatDate AND CASE WHEN IFNULL(c.InsName,'') = '' THEN c.Name ELSE REPLACE(UPPER(c.InsName),' ','') END = f1.PatientName                
		                        WHERE a.UnionType != '0'
		                        AND a.Valid = 'Y'  
		                        AND a.GalreriaDayID IN ( @iGalreriaDayIds )
		                    GROUP BY a.GalreriaDayId, c.Name, c.ChartId, a.ID, a.TreatDate, f1.AcceptanceNum, d.SepFlag;";
            }
            else if (param[0].Value.ToString() == "2")//공단
            {
                // The three session variables take the first DemandNum in F010_2 for the month
                // with DemandDiv 0 and Div '7AT', for InsuredClassDiv '4', '5' and '7'. Each falls
                // back to '' when no row exists. No is the AcceptanceNum of the F010_2 row whose
                // DemandNum equals the joined ChargePerson's. SeqNo is the highest MgmtNo among
                // ChargePerson rows for the same ID and TreatDate whose DemandNum is one of the
                // three. The LEFT JOIN keeps days with no ChargePerson row, leaving their SepFlag
                // null. FIND_IN_SET reads @iGalreriaDayIds as a comma list after spaces are
                // stripped, so "12, 15" becomes "12,15" and day 15 matches.
                iQuery = @"SELECT COALESCE((SELECT DemandNum FROM F010_2 WHERE TreatYearMonth = LEFT(@iDate, 6) AND DemandDiv = 0 AND `Div` = '7AT' AND InsuredClassDiv = '4' limit 1), '') INTO @wDemandNumG; -- 건보접수증
                             SELECT COALESCE((SELECT DemandNum FROM F010_2 WHERE TreatYearMonth = LEFT(@iDate, 6) AND DemandDiv = 0 AND `Div` = '7AT' AND InsuredClassDiv = '5' limit 1), '') INTO @wDemandNumM; -- 의보접수증
                             SELECT COALESCE((SELECT DemandNum FROM F010_2 WHERE TreatYearMonth = LEFT(@iDate, 6) AND DemandDiv = 0 AND `Div` = '7AT' AND InsuredClassDiv = '7' limit 1), '') INTO @wDemandNumV; -- 보훈접수증

                             SELECT DISTINCT a.GalreriaDayId
			                             , MAX(c.Name) Name
			                             , MAX(c.ChartId) ChartId
			                             , a.ID
			                             , date_format(a.TreatDate, '%Y-%m-%d') TreatDate
			                             , MAX((SELECT AcceptanceNum FROM F010_2 WHERE TreatYearMonth = LEFT(@iDate, 6) AND DemandDiv = 0 AND `Div` = '7AT' AND DemandNum = b.DemandNum limit 1)) No
			                             , IFNULL((SELECT MAX(MgmtNo) 
						                             FROM ChargePerson 
						                            WHERE Yyyy = LEFT(a.TreatDate, 4) AND Mm = SUBSTRING(a.TreatDate, 5, 2) 
						                              AND DemandNum IN (@wDemandNumG, @wDemandNumM, @wDemandNumV)
                                                      AND ID = a.ID AND TreatDate = a.TreatDate), '')   SeqNo
			                             , '' Code
			                             , '003' ChargeGubun
                                         , b.SepFlag
                                         , '' AddFlag
		                              FROM GalreriaTreatDay a
                                      LEFT JOIN ChargePerson b ON a.Id = b.ID AND a.TreatDate = b.TreatDate
                                      JOIN Patient c ON a.ID = c.ID
		                             WHERE FIND_IN_SET(a.GalreriaDayID, REPLACE(@iGalreriaDayIds, ' ','')) 
                                       AND a.UnionType != '0'
		                               AND a.Valid = 'Y'  
                                  GROUP BY a.ID, a.TreatDate, a.GalreriaDayId,  b.SepFlag;
                                       -- AND CASE WHEN b.DemandNum IS NULL THEN '' ELSE b.DemandNum END IN (@wDemandNumG, @wDemandNumM, @wDemandNumV)                              
                            ";
            }
            else if (param[0].Value.ToString() == "5")//일반
            {
                // Only ChargePerson rows with ChargeGubun '005' are joined, so days without such a
                // row drop out. No statement tables are read, so No is always blank, and every row
                // is tagged '002'.
                iQuery = @"SELECT DISTINCT a.GalreriaDayId
			                     , c.Name
			                     , c.ChartId
			                     , a.ID
			                     , date_format(a.TreatDate, '%Y-%m-%d') TreatDate
			                     , '' No
			                     , IFNULL(MAX(MgmtNo),'') SeqNo
			                     , '' Code
			                     , '002' ChargeGubun
                                 , d.SepFlag
                                 , '' AddFlag
		                      FROM GalreriaTreatDay a 
		                      JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
		                      JOIN Patient c ON a.ID = c.ID
		                      JOIN ChargePerson d ON a.ID = d.ID AND a.TreatDate = d.TreatDate AND d.ChargeGubun = '005'   	    
		                     WHERE a.UnionType != '0'
		                       AND a.Valid = 'Y'  
		                       AND a.GalreriaDayID IN ( @iGalreriaDayIds )  
	                        GROUP BY a.GalreriaDayId, c.Name, c.ChartId, a.ID, a.TreatDate, d.SepFlag ;      ";
            }
            // All three queries return GalreriaDayId, Name, ChartId, ID, TreatDate, No, SeqNo,
            // Code, ChargeGubun, SepFlag and AddFlag in that order. The caller therefore gets one
            // table shape whichever type was asked for.
            return Sql.ExecuteData(iQuery, param);
        }

        /// <summary>
        /// 추가청구 환자리스트
        /// </summary>
        /// <param name="param">조회조건</param>
        /// <returns></returns>
        private DataTable GetAddChargePatient(List<MySqlParameter> param)
        {
            // Uses the same eleven columns as GetAddChargeOriList but leaves every claim column
            // blank and sets AddFlag to 'A'. Because ChargePerson is not joined, days with no
            // earlier claim are listed as well.
            string iQuery = @"SELECT DISTINCT a.GalreriaDayId
			                     , c.Name
			                     , c.ChartId
			                     , a.ID
			                     , date_format(a.TreatDate, '%Y-%m-%d') TreatDate
			                     , '' No
			                     , '' SeqNo
			                     , '' Code
			                     , '' ChargeGubun
                                 , '' SepFlag
                                 , 'A' AddFlag
		                      FROM GalreriaTreatDay a 
		                      JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId
		                      JOIN Patient c ON a.ID = c.ID    
		                     WHERE a.UnionType != '0'
		                       AND a.Valid = 'Y'  
		                       AND a.GalreriaDayID IN ( @iGalreriaDayIds )  
	                        GROUP BY a.GalreriaDayId, c.Name, c.ChartId, a.ID, a.TreatDate; ";
            // Only active (Valid 'Y'), non-zero UnionType treatment days with at least one
            // GalreriaTreatNum row are returned.
            return Sql.ExecuteData(iQuery, param);
        }
    }
}
