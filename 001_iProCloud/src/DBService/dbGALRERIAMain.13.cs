/*
 * Reads and rewrites the monthly insurance claim data of the GALRERIA system. Each method in this
 * part of dbGALRERIAMain builds one SQL string, hands it to Sql.ExecuteData, Sql.ExecuteDataSet or
 * Sql.ExecuteNonQuery, and returns that result as is. The read queries narrow step by step: the
 * claim dates of a month, the report totals per claim, the patients on one claim, and then the
 * full detail of one visit. Most health and medical aid queries have a car insurance counterpart,
 * and the car rows are marked with Gubun 'Car'. Values are bound by @-name, so the caller's
 * parameter list must carry the exact names each query uses, such as @iYear, @iDate,
 * @iChargeGubun, @iDemandNum and @iMgmtNo. The two MgmtNo methods move one visit's rows from
 * @iMgmtF to @iMgmtT and expect @iChargeGubunCode where the reads use @iChargeGubun.
 */
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    partial class dbGALRERIAMain : ISqlDataAccess
    {
        /// <summary>
        /// 기타코드(A01) 조회
        /// </summary>
        private DataTable GetAddTreatFeeCode()
        {
            // Lists the A01 codes of the GALRERIA system, minus three fixed codes. UnUseYn <> 'Y'
            // also drops rows whose UnUseYn is NULL, because NULL compared with 'Y' is not true in
            // SQL. Only rows with a non-null value other than 'Y' remain. The rows are sorted by
            // DisSeq, and Code breaks ties between rows with the same DisSeq.
            string sql = " SELECT CodeName, Code, DisSeq, Desc1 "
                        + "  FROM EtcCode "
                        + " WHERE SystemID = 'GALRERIA' "
                        + "   AND CodeKind = 'A01' "
                        + "   AND UnUseYn  <> 'Y' "
                        + "   AND Code NOT IN ('000','018','021') "
                        + " ORDER BY DisSeq, Code;";

            // The query has no @-placeholders, so null is passed in place of a parameter list.
            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// 청구서 공단 청구일 리스트 조회
        /// </summary>
        private DataTable GetChargeDateList(List<MySqlParameter> param)
        {
            // Builds one row set of claim kinds for a month from four sources. Every branch
            // compares CONCAT(yyyy,mm) with @iYear, so @iYear must hold year and month joined; for
            // Yyyy 2024 and Mm 03 that is 202403. ChargePerson gives one row each for codes 000
            // and 005, dated by its latest TreatDate. ChargeMaster gives one row per code 001 to
            // 004. The leading UNION drops exact duplicates between those first two branches only.
            // The two UNION ALL branches then append car rows unchanged: one per CarChargeMaster
            // row, and one per report date for CarChargePerson code 000. GubunNm and Gubun tell
            // the car rows from the health and medical aid rows.
            string sql = " SELECT date_format(MAX(TreatDate), '%Y-%m') as YyyyMm, Wk,\r\n"
                    + " 		       -- date_format(ReportDate, '%Y-%m-%d') ReportDate, \r\n"
                    + " 		       CASE WHEN ChargeGubun = '000' THEN '환수청구'\r\n"
                    + " 			        WHEN ChargeGubun = '005' THEN '공단불능' ELSE '' END AS ChargeGubunNm,\r\n"
                    + "                    ChargeGubun, '건/의보' GubunNm, '' Gubun -- , '' DemandNum\r\n"
                    + "       	         FROM ChargePerson\r\n"
                    + "     	            WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + "                     AND ChargeGubun IN ('000', '005') -- 환수후누락, 공단불능은 임의생성이라 이렇게 조회\r\n"
                    + "                   GROUP BY ChargeGubun -- ReportDate, \r\n"
                    + "                   UNION \r\n"
                    + "                  SELECT CONCAT(Yyyy, '-', MM) as YyyyMm, Wk,\r\n"
                    + " 		               -- date_format(ReportDate, '%Y-%m-%d') ReportDate,\r\n"
                    + " 		               CASE WHEN ChargeGubun = '001' THEN '일반청구'\r\n"
                    + " 			                WHEN ChargeGubun = '002' THEN '보완청구' \r\n"
                    + "                             WHEN ChargeGubun = '003' THEN '누락청구' \r\n"
                    + " 			                WHEN ChargeGubun = '004' THEN '추가청구' ELSE '' END AS ChargeGubunNm,\r\n"
                    + " 	                   ChargeGubun, '건/의보' GubunNm, '' Gubun -- , GROUP_CONCAT(DemandNum SEPARATOR ',') DemandNum\r\n"
                    + " 	                 FROM ChargeMaster\r\n"
                    + " 	                WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + " 	               GROUP BY Yyyy, MM, ChargeGubun -- , ReportDate\r\n"
                    + "							UNION ALL\r\n"
                    + "							SELECT CONCAT(Yyyy, '-', MM) as YyyyMm, Wk, \r\n"
                    + "								   -- date_format(ReportDate, '%Y-%m-%d') ReportDate,\r\n"
                    + " 		                           CASE WHEN ChargeGubun = '001' THEN '일반청구'\r\n"
                    + " 			                        WHEN ChargeGubun = '002' THEN '보완청구' \r\n"
                    + "                                         WHEN ChargeGubun = '003' THEN '누락청구' \r\n"
                    + " 			                        WHEN ChargeGubun = '004' THEN '추가청구' ELSE '' END AS ChargeGubunNm,\r\n"
                    + " 	                               ChargeGubun, '자동차보험' GubunNm, 'Car' Gubun -- , DemandNum\r\n"
                    + " 	                             FROM CarChargeMaster\r\n"
                    + " 	                            WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + "							UNION ALL\r\n"
                    + "                            SELECT date_format(MAX(TreatDate), '%Y-%m') as YyyyMm, Wk,\r\n"
                    + " 		                           -- date_format(ReportDate, '%Y-%m-%d') ReportDate, \r\n"
                    + " 		                           '환수청구' AS ChargeGubunNm,\r\n"
                    + "                                    ChargeGubun, '자동차보험' GubunNm, 'Car' Gubun -- , '' DemandNum\r\n"
                    + " 	                             FROM CarChargePerson\r\n"
                    + " 	                            WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + "                                 AND ChargeGubun = '000' -- 환수후누락은 임의생성이라 이렇게 조회\r\n"
                    + "                               GROUP BY ReportDate, ChargeGubun;  ";

            // The parameter list must bind @iYear, which is used in all four branches.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 청구서 리포트 조회
        /// </summary>
        private DataTable GetChargeReport(List<MySqlParameter> param)
        {
            // Every branch is joined with UNION ALL, so no row is merged away. UnionFee is
            // TotalPrice minus SelfPrice; 100000 and 30000 give 70000. ChargeMaster and
            // CarChargeMaster rows appear one to one. ChargePerson codes 000 and 005 are summed
            // per DemandNum, code and report date. In those sums the union label comes from
            // MAX(UnionType): a group holding '1' and '5' has MAX '5' and shows 의료급여. Car rows
            // carry 0 for HandiPrice and VetUnionPrice. The final ORDER BY sorts the whole union.
            // ReportDate is already the yyyy-mm-dd text at that point, and that text sorts in date
            // order.
            string sql = " SELECT Wk, UnionType, TotalPrice, SelfPrice, (TotalPrice - SelfPrice) as UnionFee, HandiPrice, VetUnionPrice, DemandNum, date_format(ReportDate, '%Y-%m-%d') ReportDate,\r\n"
                    + "                     CASE WHEN ChargeGubun = '001' THEN '일반청구'\r\n"
                    + "                         WHEN ChargeGubun = '002' THEN '보완청구' \r\n"
                    + "                             WHEN ChargeGubun = '003' THEN '누락청구' \r\n"
                    + "                         WHEN ChargeGubun = '004' THEN '추가청구' ELSE '' END AS ChargeGubunNm, ChargeGubun, '건/의보' GubunNm, '' Gubun\r\n"
                    + "                 FROM ChargeMaster\r\n"
                    + "                WHERE ConCat(yyyy, mm) = @iYear\r\n"
                    + "                UNION ALL\r\n"
                    + "                SELECT MAX(Wk) Wk, CASE WHEN MAX(UnionType) IN ('1', '2', '3') THEN '건강보험' \r\n"
                    + "                                        WHEN MAX(UnionType) IN ('4', '5', '6', '7') THEN '의료급여' ELSE '' END UnionType, \r\n"
                    + "                        SUM(TotalPrice) TotalPrice, SUM(SelfPrice) SelfPrice, SUM((TotalPrice - SelfPrice)) as UnionFee, SUM(HandiPrice) HandiPrice, SUM(VetUnionPrice) VetUnionPrice, DemandNum, date_format(ReportDate, '%Y-%m-%d') ReportDate,\r\n"
                    + "     	                   CASE WHEN ChargeGubun = '000' THEN '누락청구'\r\n"
                    + "     		                    WHEN ChargeGubun = '005' THEN '공단불능' ELSE '' END AS ChargeGubunNm, ChargeGubun, '건/의보' GubunNm, '' Gubun\r\n"
                    + "                      FROM ChargePerson\r\n"
                    + "                     WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + "                       AND ChargeGubun IN ('000', '005') -- 환수후누락, 공단불능은 임의생성이라 이렇게 조회\r\n"
                    + "                  GROUP BY DemandNum,ChargeGubun, ReportDate\r\n"
                    + "        UNION ALL\r\n"
                    + "      SELECT Wk, '자동차보험' UnionType, TotalPrice, SelfPrice, (TotalPrice - SelfPrice) as UnionFee, 0 HandiPrice, 0 VetUnionPrice, DemandNum, date_format(ReportDate, '%Y-%m-%d') ReportDate,\r\n"
                    + "               CASE WHEN ChargeGubun = '001' THEN '일반청구'\r\n"
                    + "                   WHEN ChargeGubun = '002' THEN '보완청구' \r\n"
                    + "                       WHEN ChargeGubun = '003' THEN '누락청구' \r\n"
                    + "                   WHEN ChargeGubun = '004' THEN '추가청구' ELSE '' END AS ChargeGubunNm, ChargeGubun, '자동차보험' GubunNm, 'Car' Gubun\r\n"
                    + "           FROM CarChargeMaster\r\n"
                    + "          WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + "        UNION ALL\r\n"
                    + "        SELECT Wk, '자동차보험' UnionType, SUM(TotalPrice) TotalPrice, SUM(SelfPrice) SelfPrice, SUM((TotalPrice - SelfPrice)) as UnionFee, 0 HandiPrice, 0 VetUnionPrice, DemandNum, date_format(ReportDate, '%Y-%m-%d') ReportDate,\r\n"
                    + "     		               '환수청구' AS ChargeGubunNm, ChargeGubun, '자동차보험' GubunNm, 'Car' Gubun \r\n"
                    + "     	                  FROM CarChargePerson\r\n"
                    + "     	                 WHERE CONCAT(yyyy,mm) = @iYear\r\n"
                    + "     	                   AND ChargeGubun = '000' -- 환수후누락은 임의생성이라 이렇게 조회\r\n"
                    + "                     GROUP BY DemandNum, Wk, ChargeGubun, ReportDate\r\n"
                    + "                        ORDER BY ChargeGubun, DemandNum, ReportDate;\r\n"
                    + "                                ";

            // Needs @iYear in the same year-and-month form as GetChargeDateList, for example
            // 202403.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 청구서 리포트 조회(자동차보험)
        /// </summary>
        private DataTable GetCarChargeReport(List<MySqlParameter> param)
        {
            // Filters CarChargeMaster only by month (@iDate against CONCAT(yyyy, mm)) and by
            // @iChargeGubun. The report date and claim number conditions sit in SQL comments, so
            // every claim number of that code in the month comes back, ordered by report date and
            // then claim number. The columns follow GetChargeReport, without Wk and the code
            // label.
            string sql = " SELECT '자동차보험' UnionType, TotalPrice, SelfPrice, (TotalPrice - SelfPrice) as UnionFee, 0 HandiPrice, 0 VetUnionPrice, DemandNum, date_format(ReportDate, '%Y-%m-%d') ReportDate\r\n"
                    + "                      FROM CarChargeMaster\r\n"
                    + "                     WHERE ConCat(yyyy, mm) = @iDate\r\n"
                    + "                       -- AND ReportDate = @iReportDate\r\n"
                    + "                       AND ChargeGubun = @iChargeGubun\r\n"
                    + "                       -- AND FIND_IN_SET(DemandNum, @iDemandNum) > 0 \r\n"
                    + "                   ORDER BY ReportDate, DemandNum ;";

            // @iDate and @iChargeGubun are the only placeholders that take part in the query.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 청구대상 환자 조회
        /// </summary>
        private DataTable GetChargePerson(List<MySqlParameter> param)
        {
            // Lists the patients on one claim, identified by month (@iDate), report date,
            // ChargeGubun and DemandNum. IFNULL turns a missing ReportDate into an empty string,
            // so rows without a report date are found by passing an empty @iReportDate. Patient is
            // left joined on valid rows only, so a claim row whose patient is missing or invalid
            // still appears, with Name, ChartID and ID null. Codes 000 and 005 get fixed labels
            // because they are not in the A26 code list; other codes fall back to an empty name
            // when the code is unknown. Union code 0 is shown with its own label in place of its
            // code name, and GalreriaType defaults to '일반' when there is no matching A04 code. The
            // amounts are converted to decimal so the grid receives numbers rather than the stored
            // column type.
            string sql = " \r\n"
                        + "                                -- Person\r\n"
                        + "                                SELECT a.MgmtNo\r\n"
                        + "	                                  , b.ChartID\r\n"
                        + "	                                  , Date_Format(a.ReportDate, '%Y-%m-%d') AS ReportDate\r\n"
                        + "	                                  , b.Name\r\n"
                        + "	                                  , b.ID\r\n"
                        + "	                                  , CASE WHEN d.Code = '0' THEN '보훈무자격' ELSE d.CodeName END AS ClassDiv\r\n"
                        + "	                                  , a.ChargeGubun AS ChargeGubunCode\r\n"
                        + "	                                  , CASE WHEN a.ChargeGubun = '000' THEN '환수청구'\r\n"
                        + "		                                 WHEN a.ChargeGubun = '005' THEN '공단불능'\r\n"
                        + "		                                 ELSE IFNULL((SELECT CodeName FROM etcCode x WHERE x.SystemID = 'GALRERIA' and x.CodeKind = 'A26' and x.Code = a.ChargeGubun),'') END AS ChargeGubun\r\n"
                        + "	                                  , a.TreatDate\r\n"
                        + "                                      , a.DemandNum\r\n"
                        + "	                                  , a.GalreriaDayId\r\n"
                        + "                                      , CONVERT(a.TotalPrice, decimal) TotalPrice\r\n"
                        + "	                                  , CONVERT(a.SelfPrice, decimal) SelfPrice\r\n"
                        + "	                                  , CONVERT(a.TotalPrice - a.SelfPrice, decimal) AS UnionPrice\r\n"
                        + "	                                  , IFNULL(LEFT(d.Desc1, 4), '일반') AS GalreriaType\r\n"
                        + "	                                  , IFNULL(a.SepFlag, '') AS SepFlag\r\n"
                        + "	                                  , IFNULL(a.AcceptanceNum, '') AS AcceptanceNum\r\n"
                        + "	                                  , IFNULL(a.DetailSerialNum, '') AS DetailSerialNum\r\n"
                        + "	                                  , IFNULL(a.AdjustReason, '') AS AdjustReason\r\n"
                        + "                                   FROM ChargePerson AS a\r\n"
                        + "                                   left join Patient AS b \r\n"
                        + "	                                 ON a.ID = b.ID and b.Valid = 'Y'\r\n"
                        + "                                   left join (SELECT Code, CodeName, Desc1 FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A04') d on a.UnionType = d.Code\t\t\t\t\t\t \r\n"
                        + "                                  WHERE CONCAT(a.Yyyy, a.Mm) = @iDate\r\n"
                        + "                                    AND IFNULL(ReportDate,'') = @iReportDate \r\n"
                        + "                                    AND a.ChargeGubun = @iChargeGubun\r\n"
                        + "                                    -- AND FIND_IN_SET(a.DemandNum, @iDemandNum) > 0 \r\n"
                        + "                                    AND a.DemandNum = @iDemandNum\r\n"
                        + "                                ORDER BY a.ReportDate, a.DemandNum, a.ChargeGubun, CASE WHEN d.Code = '0' THEN '보훈무자격' ELSE d.Desc1 END, a.MgmtNo ;";

            // Rows come back ordered by report date, claim number and code, then by the A04
            // description, and finally by MgmtNo. Union code 0 sorts under its own label rather
            // than its Desc1, so within one claim those patients group together.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 청구대상 환자 조회(자동차보험)
        /// </summary>
        private DataTable GetCarChargePerson(List<MySqlParameter> param)
        {
            // Car insurance counterpart of the patient list. There is no report date filter and no
            // union code join, so ClassDiv and GalreriaType are fixed labels and SepFlag is always
            // empty; the columns match the health insurance version so the same grid can show
            // either result.
            string sql = " -- Person\r\n"
                        + "                                SELECT a.MgmtNo\r\n"
                        + "	                                  , b.ChartID\r\n"
                        + "	                                  , Date_Format(a.ReportDate, '%Y-%m-%d') AS ReportDate\r\n"
                        + "	                                  , b.Name\r\n"
                        + "	                                  , b.ID\r\n"
                        + "	                                  , '자동차보험' AS ClassDiv\r\n"
                        + "	                                  , a.ChargeGubun AS ChargeGubunCode\r\n"
                        + "	                                  , CASE WHEN a.ChargeGubun = '000' THEN '환수청구'\r\n"
                        + "		                                 WHEN a.ChargeGubun = '005' THEN '공단불능'\r\n"
                        + "		                                 ELSE IFNULL((SELECT CodeName FROM etcCode x WHERE x.SystemID = 'GALRERIA' and x.CodeKind = 'A26' and x.Code = a.ChargeGubun),'') END AS ChargeGubun\r\n"
                        + "	                                  , a.TreatDate\r\n"
                        + "                                      , a.DemandNum\r\n"
                        + "	                                  , a.GalreriaDayId\r\n"
                        + "                                      , CONVERT(a.TotalPrice, decimal) TotalPrice\r\n"
                        + "	                                  , CONVERT(a.SelfPrice, decimal) SelfPrice\r\n"
                        + "	                                  , CONVERT(a.TotalPrice - a.SelfPrice, decimal) AS UnionPrice\r\n"
                        + "	                                  , '자동차보험' AS GalreriaType\r\n"
                        + "	                                  , '' AS SepFlag\r\n"
                        + "	                                  , IFNULL(a.AcceptanceNum, '') AS AcceptanceNum\r\n"
                        + "	                                  , IFNULL(a.DetailSerialNum, '') AS DetailSerialNum\r\n"
                        + "	                                  , IFNULL(a.AdjustReason, '') AS AdjustReason\r\n"
                        + "                                   FROM CarChargePerson AS a\r\n"
                        + "                                   left join Patient AS b \r\n"
                        + "	                                 ON a.ID = b.ID and b.Valid = 'Y'\r\n"
                        + "                                  WHERE CONCAT(a.Yyyy, a.Mm) = @iDate\r\n"
                        + "                                    AND a.ChargeGubun = @iChargeGubun\r\n"
                        + "                                    -- AND FIND_IN_SET(a.DemandNum, @iDemandNum) > 0 \r\n"
                        + "                                    AND a.DemandNum = @iDemandNum\r\n"
                        + "                                ORDER BY a.ReportDate, a.DemandNum, a.ChargeGubun, a.MgmtNo ;\r\n"
                        + "                                     ";

            // Binds @iDate, @iChargeGubun and @iDemandNum; a report date parameter is not
            // referenced by this query. Rows are ordered by report date, claim number, code and
            // MgmtNo, and there is no union description in the sort.
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// 청구서 상세 조회
        /// </summary>
        private DataSet GetChargeDetail(List<MySqlParameter> param)
        {
            // Returns a DataSet with seven result tables in a fixed order, and callers pick them
            // by index: 0 diseases, 1 treatment lines, 2 prescriptions, 3 particulars per
            // statement, 4 particulars per line, 5 particulars per prescription, 6 the A36 code
            // descriptions. Reordering, adding or removing a SELECT shifts every later table
            // index. Tables 0 to 5 take the month as LEFT(@iDate,6), so @iDate may carry a day
            // part, for example 20240315 matches Yyyy 2024 and Mm 03. The disease names use the
            // full @iDate as the reference date for fn_ToDiseaseName. All of them filter by
            // GalreriaDayId, ChargeGubun, DemandNum and MgmtNo, so one row set describes a single visit
            // on one claim.
            string sql = " -- Table0 상병\r\n"
                        + "                                SELECT b.CodeName AS TreatDept\r\n"
                        + "	                                 , CASE WHEN a.DiseaseKind = '1' THEN '주' ELSE '부' END AS Gubun\r\n"
                        + "	                                 , CONCAT(fn_ToDiseaseName(DCode, @iDate, 'K') , '(' , DCode , ')') AS Disease\r\n"
                        + "                                     , CASE WHEN a.DiseaseKind2 = '1' THEN '주' ELSE '부' END AS Gubun2\r\n"
                        + "	                                 , CONCAT(fn_ToDiseaseName(DCode2, @iDate, 'K') , '(' , DCode2 , ')') AS Disease2\r\n"
                        + "                                     , CASE WHEN a.DiseaseKind3 = '1' THEN '주' ELSE '부' END AS Gubun3\r\n"
                        + "	                                 , CONCAT(fn_ToDiseaseName(DCode3, @iDate, 'K') , '(' , DCode3 , ')') AS Disease3\r\n"
                        + "                                  FROM ChargeDisease a\r\n"
                        + "                                 inner join (select Code, CodeName, Desc1 from etcCode where SystemID = 'GALRERIA' and CodeKind = 'A05') AS b\r\n"
                        + "                                    ON a.TreatDept = b.Desc1\r\n"
                        + "                                 WHERE CONCAT(Yyyy, Mm) = LEFT(@iDate,6)\r\n"
                        + "                                   and a.GalreriaDayId = @iGalreriaDayId\r\n"
                        + "                                   and ChargeGubun = @iChargeGubun\r\n"
                        + "                                   and DemandNum = @iDemandNum\r\n"
                        + "                                   and a.MgmtNo = @iMgmtNo \r\n"
                        + "                                 ORDER BY a.DiseaseKind;\r\n"
                        + "   \r\n"
                        + "                                -- Table1 진료내역\r\n"
                        + "                                SELECT ItemsCode\r\n"
                        + "	                                 , CONCAT( CASE WHEN IFNULL(Clause,'')  = 'A' THEN '[100/50]' \r\n"
                        + "	                                         WHEN IFNULL(Clause,'')  = 'B' THEN '[100/80]' \r\n"
                        + "	                                         WHEN IFNULL(Clause,'')  = 'E' THEN '[100/90]'\r\n"
                        + "	                                         WHEN IFNULL(Clause,'')  = 'U' THEN '[100/100]' \r\n"
                        + "		                                 WHEN IFNULL(Clause,'')  = 'V' THEN '[보훈100/100]'\r\n"
                        + "		                                 WHEN IFNULL(Clause,'')  = 'W' THEN '[보훈비급여]'ELSE '' END, ItemsName) AS ItemsName\r\n"
                        + "	                                 , (Suga/100) AS Suga\r\n"
                        + "	                                 , OneTimeMedidose\r\n"
                        + "	                                 , Count\r\n"
                        + "	                                 , Days\r\n"
                        + "	                                 , Price\r\n"
                        + "	                                 , ToothNumber\r\n"
                        + "                                  FROM ChargeDetail \r\n"
                        + "                                 WHERE CONCAT(Yyyy, Mm) = LEFT(@iDate,6)\r\n"
                        + "                                   and GalreriaDayId = @iGalreriaDayId\r\n"
                        + "                                   and ChargeGubun = @iChargeGubun\r\n"
                        + "                                   and DemandNum = @iDemandNum\r\n"
                        + "                                   and MgmtNo = @iMgmtNo\r\n"
                        + "                                 ORDER BY ListIndex;\r\n"
                        + " \r\n"
                        + "                                -- Table2 처방내역\r\n"
                        + "                                 SELECT Seq, (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' AND x.Code = a.CodeDiv) AS CodeDiv,\r\n"
                        + "		                                Code, Name, OneTimeMediDose, Cnt, Days\r\n"
                        + "                                   FROM ChargePrescription a\r\n"
                        + "                                  WHERE CONCAT(Yyyy, Mm) = LEFT(@iDate,6)\r\n"
                        + "                                   and GalreriaDayId = @iGalreriaDayId\r\n"
                        + "                                   and ChargeGubun = @iChargeGubun\r\n"
                        + "                                   and DemandNum = @iDemandNum\r\n"
                        + "                                   and MgmtNo = @iMgmtNo\r\n"
                        + "                                 ORDER BY ListIndex;   \r\n"
                        + "\r\n"
                        + "                                -- Table3 특정내역 명세서단위 (Table 한개로 소스단에서 가공)\r\n"
                        + "                                 SELECT '명세서' AS Gubun,\r\n"
                        + "		                                '' AS ItemsCode, \r\n"
                        + "		                                SepFlag, PresId, \r\n"
                        + "                                        MS001, MS002, MT001, MT002, MT014, DentTop, DentBottom, DentImpl1, DentImpl2, MT015, MT016, MT018, MT019, MT020, MT024, MT037, MT038, MT051, MT066, MX999, MTEtc\r\n"
                        + "                                   FROM ChargeParticularDay a\r\n"
                        + "                                  WHERE CONCAT(Yyyy, Mm) = LEFT(@iDate,6)\r\n"
                        + "                                    and GalreriaDayId = @iGalreriaDayId\r\n"
                        + "                                    and ChargeGubun = @iChargeGubun\r\n"
                        + "                                    and DemandNum = @iDemandNum\r\n"
                        + "                                    and MgmtNo = @iMgmtNo;\r\n"
                        + "\r\n"
                        + "                                -- Table4 특정내역 줄단위 (Table 한개로 소스단에서 가공)\r\n"
                        + "                                 SELECT '줄번호' AS Gubun,\r\n"
                        + "		                                (SELECT concat('(' , ItemsCode , ')' , ItemsName )\r\n"
                        + "		                                  FROM ChargeDetail d\r\n"
                        + "		                                 WHERE CONCAT(d.Yyyy , d.Mm) = LEFT(@iDate,6)\r\n"
                        + "		                                   and d.GalreriaDayId = @iGalreriaDayId\r\n"
                        + "		                                   and d.ChargeGubun = @iChargeGubun\r\n"
                        + "		                                   and d.MgmtNo = @iMgmtNo\r\n"
                        + "		                                   and d.ItemsCode = a.ItemsCode limit 1) AS ItemsCode, \r\n"
                        + "		                                SepFlag, '' PresId, \r\n"
                        + "		                                JS002, JS005, JS006, JS007, JS008, JS009, JS010, JT018, JXResin, JX999\r\n"
                        + "                                   FROM ChargeParticularDetail a\r\n"
                        + "                                  WHERE CONCAT(Yyyy, Mm) = LEFT(@iDate,6)\r\n"
                        + "                                    and GalreriaDayId = @iGalreriaDayId\r\n"
                        + "                                    and ChargeGubun = @iChargeGubun\r\n"
                        + "                                    and DemandNum = @iDemandNum\r\n"
                        + "                                    and MgmtNo = @iMgmtNo;\r\n"
                        + "\r\n"
                        + "                                -- Table5 특정내역 처방단위 (Table 한개로 소스단에서 가공)\r\n"
                        + "                                 SELECT CASE WHEN a.Gubun = '3' THEN '처방전줄번호' ELSE '처방내역' END AS Gubun, \r\n"
                        + "		                                CASE WHEN a.Gubun = '3' THEN (SELECT CONCAT('(' , Code , ')' , Name)\r\n"
                        + "			                                  FROM ChargePrescription p\r\n"
                        + "			                                     WHERE CONCAT(p.Yyyy , p.Mm) = @iDate\r\n"
                        + "			                                       and p.GalreriaDayId = @iGalreriaDayId\r\n"
                        + "			                                       and p.ChargeGubun = @iChargeGubun\r\n"
                        + "			                                       and DemandNum = @iDemandNum\r\n"
                        + "                                                       and p.MgmtNo = @iMgmtNo\r\n"
                        + "			                                       and p.PresId = a.PresId\r\n"
                        + "			                                       and p.ListIndex = a.ListIndex limit 1)\t\t\t\t\t\t\t\t\t\r\n"
                        + "		                                 ELSE '' END ItemsCode, SepFlag, Seq as PresId, PCode, PNote, IFNULL(b.CodeName,'') CodeName, IFNULL(b.Remark, '') Remark\r\n"
                        + "                                   FROM ChargeParticularPre a\r\n"
                        + "                                   LEFT JOIN (SELECT Code, ShortName as CodeName, CodeName AS Remark \r\n"
                        + "				                                FROM EtcCode \r\n"
                        + "				                               WHERE SystemId = 'GALRERIA' AND CodeKind = 'A36') b ON a.PCode = b.Code\r\n"
                        + "                                  WHERE CONCAT(Yyyy, Mm) = LEFT(@iDate,6)\r\n"
                        + "                                    and GalreriaDayId = @iGalreriaDayId\r\n"
                        + "                                    and ChargeGubun = @iChargeGubun\r\n"
                        + "                                    and DemandNum = @iDemandNum\r\n"
                        + "                                    and MgmtNo = @iMgmtNo;\r\n"
                        + "    \r\n"
                        + "                               -- Table6 특정내역 코드 설명 (통합 ParticularTable에 넣을때 사용)\r\n"
                        + "                                SELECT Code, ShortName as CodeName, CodeName AS Remark \r\n"
                        + "                                FROM EtcCode \r\n"
                        + "                                WHERE SystemId = 'GALRERIA' AND CodeKind = 'A36' ;";

            // In table 1, ItemsName gets a prefix for clause codes A, B, E, U, V and W. A NULL
            // clause becomes '' first and gets no prefix. Suga is divided by 100, so a stored 150
            // shows as 1.5. In table 4, the item label is taken from the first ChargeDetail row
            // with the same ItemsCode (limit 1). Table 6 is not filtered by any parameter and
            // always returns the whole A36 list. Tables 3 to 5 share the Gubun, ItemsCode, SepFlag
            // and PresId leading columns, so they can be read as one particulars list.
            return Sql.ExecuteDataSet(sql, param);
        }

        /// <summary>
        /// 청구서 상세 조회(자동차보험)
        /// </summary>
        private DataSet GetCarChargeDetail(List<MySqlParameter> param)
        {
            string sql = @"";

            return Sql.ExecuteDataSet(sql, param);
        }

        /// <summary>
        /// 치료관리번호 변경
        /// </summary>
        private int SetChangeMgmtNo(List<MySqlParameter> param)
        {
            // Moves every claim row of one visit from treatment management number @iMgmtF to
            // @iMgmtT, in all seven claim tables. Each UPDATE matches on GalreriaDayId, ChargeGubun
            // (bound from @iChargeGubunCode) and DemandNum plus the old MgmtNo, so only rows still
            // on @iMgmtF change. ChargePerson is the only table also filtered by @iReportDate;
            // passing a different report date leaves its person row on the old number while the
            // detail tables move. SQL_SAFE_UPDATES is switched off first and put back as it was at the
            // end (the session stays in the connection pool); if an UPDATE fails partway, the statements
            // after it, including the line that puts it back, may never run. The statements are not wrapped in a transaction here, so a
            // failure leaves the earlier tables already moved.
            string sql = @"
                                SET @wSafeUpdates = @@SQL_SAFE_UPDATES; SET SQL_SAFE_UPDATES = 0; 
                                UPDATE ChargeParticularPre
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;	  

                                UPDATE ChargeParticularDetail
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;

                                UPDATE ChargeParticularDay
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;
   
                                UPDATE ChargePrescription
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;   

                                UPDATE ChargeDetail
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;	  

                                UPDATE ChargeDisease
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF; 

                                 UPDATE ChargePerson
                                   SET MgmtNo = @iMgmtT
                                 WHERE ReportDate = @iReportDate 
                                   AND GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;
                            
                                SET SQL_SAFE_UPDATES = @wSafeUpdates; ";

            // The seven UPDATEs and the SET statements around them go to the server in one call.
            // The list must bind @iMgmtF, @iMgmtT, @iGalreriaDayId, @iChargeGubunCode, @iDemandNum
            // and @iReportDate. A list built for the read queries, which use @iChargeGubun, does
            // not fit unchanged.
            return Sql.ExecuteNonQuery(sql, param);

        }

        /// <summary>
        /// 치료관리번호 변경(자동차보험)
        /// </summary>
        private int SetChangeCarMgmtNo(List<MySqlParameter> param)
        {
            string sql = @"/*
                                UPDATE CarChargeParticularPres
                                   SET MgmtNo = @iMgmtT
                                 WHERE InxdayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;	  

                                UPDATE CarChargeParticularDetail
                                   SET MgmtNo = @iMgmtT
                                 WHERE InxdayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF; */

                                UPDATE CarChargeParticular
                                   SET MgmtNo = @iMgmtT
                                 WHERE InxdayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;
   
                                UPDATE Carchargeprescription
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;   

                                UPDATE CarChargeDetail
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;	  

                                UPDATE CarChargeDisease
                                   SET MgmtNo = @iMgmtT
                                 WHERE GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF; 

                                 UPDATE CarChargePerson
                                   SET MgmtNo = @iMgmtT
                                 WHERE ReportDate = @iReportDate 
                                   AND GalreriaDayId = @iGalreriaDayId
                                   AND ChargeGubun = @iChargeGubunCode
                                   AND DemandNum = @iDemandNum
                                   AND MgmtNo = @iMgmtF;";

            // Uses the same parameter names as SetChangeMgmtNo, so one list can be passed to
            // either method depending on whether the claim is a car insurance claim.
            return Sql.ExecuteNonQuery(sql, param);

        }

    }
}
