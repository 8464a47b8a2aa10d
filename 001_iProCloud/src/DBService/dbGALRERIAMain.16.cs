/*
 * Builds MySQL query text for the treatment, prescription and DUR screens of this partial
 * data-access class. It hands that text and the caller's parameter list to the Sql.ExecuteData or
 * Sql.ExecuteDataSet helpers and returns the rows as a DataTable or a multi-table DataSet. The
 * methods share no state: each picks or assembles one SQL string, and the SQL itself does the
 * joins, grouping, padding and text formatting, so callers receive display-ready columns. Each
 * query reads named parameters such as @iItemCode, @iId or @iSeq, so the caller must add exactly
 * those names before calling. The DataSet methods return one table per SELECT, in statement order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Menu;
using iProCloud.Util;
using System.Data.SqlTypes;
using System.Security.Policy;
using System.Data.Common;
using System.Security.Cryptography;
using RestSharp;
using Newtonsoft.Json;
using System.Windows;

namespace iProCloud.DBService
{
    // GALRERIA 메인 ( 진료 ~ 환자금액 )
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        /// <summary>
        /// Plain property bag with no behaviour of its own: a day key as an int, and the ID,
        /// treatment date and SepFlag as strings, with no parsing or checks.
        /// </summary>
        private class AddChargeList
        {
            public int    GalreriaDayID        { get; set; }
            public string ID              { get; set; }
            public string TreatDate       { get; set; }
            public string SepFlag         { get; set; }
        }
        /// <summary>
        /// 항목별 상세내역 리스트 조회
        /// </summary>
        /// <param name="param"></param>
        /// <returns> Datatable </returns>
        private DataTable GetChargeCodeDetailList(List<MySqlParameter> param)
        {
            // First throws InvalidOperationException when no @iGubun parameter is present. Any
            // value other than "D" selects the per-item query, which matches on
            // GalreriaTreatDetail.ItemsCode. Both queries expect @iItemCode, @iDateF and @iDateT, and
            // BETWEEN includes both end dates.
            string sSql = "";

            // 상병별 상세 내역
            if (param.First(p => p.ParameterName == "@iGubun").Value.ToString() == "D")
            {
                // Diagnosis mode ("D"): a row matches when the item code sits in any of the three
                // DCode slots, and DCode/DName show the slot that matched. For example, a code
                // found only in DCode2 yields DCode2 and DName2. Rows are grouped per date,
                // diagnosis and patient. The Doctor name appears only on the first row of each
                // patient and date, ordered by GalreriaTreatID; this numbering runs over the grouped
                // rows. TreatDiv is blank for the listed codes. Otherwise it is 초진 only when the
                // EtcCode Desc4 is '1'. A missing EtcCode row makes the subquery NULL, so the
                // result falls to 재진. Tooth is a distinct sorted list, such as "11,12". Pres is
                // 'Y' when the patient has any valid prescription that day.
                sSql = " SELECT Date_Format(Tday.TreatDate,'%Y-%m-%d') AS TreatDate\r\n" +
                       "                                       , Pat.Name\t\t\tAS PatientName\r\n" +
                       "                                       , Pat.ChartID\t\tAS ChartID\r\n" +
                       "                                       , CASE WHEN ROW_NUMBER()OVER(PARTITION BY Tday.ID, Tday.TreatDate ORDER BY Tnum.GalreriaTreatID) = 1 THEN Doc.Name ELSE '' END AS Doctor\r\n" +
                       "                                       , CASE WHEN MAX(Tday.TreatDiv) IN ('000', '021', '') THEN '' -- 진찰료없음, 기타\r\n" +
                       "\t\t                                      WHEN (SELECT IFNULL(Desc4, '0') FROM EtcCode x WHERE x.SystemId = 'GALRERIA' AND x.CodeKind = 'A01' AND x.Code =  MAX(Tday.TreatDiv))  = '1'\r\n" +
                       "\t\t                                      THEN '초진' ELSE '재진' END AS TreatDiv\r\n" +
                       "                                       , GROUP_CONCAT(DISTINCT Tnum.ToothNumber ORDER BY Tnum.ToothNumber SEPARATOR ',')\tAS Tooth\r\n" +
                       "                                       , CASE WHEN Tnum.DCode = @iItemCode THEN Tnum.DCode\r\n" +
                       "\t\t\t\t\t\t\t\t\t\t\t  WHEN Tnum.DCode2 = @iItemCode THEN Tnum.DCode2\r\n" +
                       "                                              WHEN Tnum.DCode3 = @iItemCode THEN Tnum.DCode3\r\n" +
                       "                                              ELSE @iItemCode END AS DCode\r\n" +
                       "                                       ,  CASE WHEN Tnum.DCode = @iItemCode THEN Tnum.DName\r\n" +
                       "\t\t\t\t\t\t\t\t\t\t\t  WHEN Tnum.DCode2 = @iItemCode THEN Tnum.DName2\r\n" +
                       "                                              WHEN Tnum.DCode3 = @iItemCode THEN Tnum.DName3\r\n" +
                       "                                              ELSE '' END AS DName\r\n" +
                       "                                       , CASE WHEN Tnum.DCode = @iItemCode THEN Tnum.DName\r\n" +
                       "\t\t\t\t\t\t\t\t\t\t\t  WHEN Tnum.DCode2 = @iItemCode THEN Tnum.DName2\r\n" +
                       "                                              WHEN Tnum.DCode3 = @iItemCode THEN Tnum.DName3\r\n" +
                       "                                              ELSE '' END \tAS Name\r\n" +
                       "                                       , CASE WHEN EXISTS (SELECT '1' FROM prescription x WHERE x.ID = Tday.ID AND x.TreatDate = Tday.TreatDate AND x.Valid = 'Y') THEN 'Y' ELSE 'N' END AS Pres\r\n" +
                       "                                       , IFNULL(GROUP_CONCAT(NULLIF(Tnum.TreatNote, '') SEPARATOR ', '),'') AS TreatNote\r\n" +
                       "                                       , Pat.ID\t\t\t\tAS ID\r\n" +
                       "                                    FROM GalreriaTreatDay\t\tAS Tday\r\n" +
                       "                                    JOIN GalreriaTreatNum\t\tAS Tnum\r\n" +
                       "                                      ON Tday.GalreriaDayId = Tnum.GalreriaDayID\r\n" +
                       "                                    JOIN Patient\t\t\tAS Pat\r\n" +
                       "                                      ON Tday.ID = Pat.ID\r\n" +
                       "                                    JOIN Doctor \t\t    AS Doc\r\n" +
                       "                                      ON Tnum.DoctorID = Doc.DoctorID\r\n" +
                       "                                    WHERE Tday.TreatDate BETWEEN @iDateF AND @iDateT\r\n" +
                       "                                     AND (Tnum.DCode = @iItemCode OR Tnum.DCode2 = @iItemCode OR Tnum.DCode3 = @iItemCode)\r\n" +
                       "                                     AND Tday.Valid = 'Y' \r\n" +
                       "                                     AND Tnum.Valid = 'Y' \r\n" +
                       "                                    GROUP BY Tday.TreatDate, DCode, DName, Name, Pat.Name, Pat.ChartID, Pat.ID\r\n" +
                       "                                    ORDER BY Tday.TreatDate, Pat.ChartID; ";
            }
            else
            {
                // 항목별 상세 내역
                sSql = "  SELECT Date_Format(Tday.TreatDate,'%Y-%m-%d') AS TreatDate\r\n" +
                       "                                       , Pat.Name\t\t\tAS PatientName\r\n" +
                       "                                       , Pat.ChartID\t\tAS ChartID\r\n" +
                       "                                       , CASE WHEN ROW_NUMBER()OVER(PARTITION BY Tday.ID, Tday.TreatDate ORDER BY Tnum.GalreriaTreatID) = 1 THEN Doc.Name ELSE '' END AS Doctor\r\n" +
                       "                                       , CASE WHEN MAX(Tday.TreatDiv) IN ('000', '021', '') THEN '' -- 진찰료없음, 기타\r\n" +
                       "\t\t                                      WHEN (SELECT IFNULL(Desc4, '0') FROM EtcCode x WHERE x.SystemId = 'GALRERIA' AND x.CodeKind = 'A01' AND x.Code =  MAX(Tday.TreatDiv))  = '1'\r\n" +
                       "\t\t                                      THEN '초진' ELSE '재진' END AS TreatDiv\r\n" +
                       "                                       , GROUP_CONCAT(DISTINCT Tnum.ToothNumber ORDER BY Tnum.ToothNumber SEPARATOR ',')\tAS Tooth\r\n" +
                       "                                       , CONCAT_WS(',', NULLIF(GROUP_CONCAT(DISTINCT Tnum.DCode ORDER BY Tnum.GalreriaTreatId SEPARATOR ','), ''), \r\n" +
                       "\t\t\t\t\t                                    NULLIF(GROUP_CONCAT(DISTINCT Tnum.DCode2 ORDER BY Tnum.GalreriaTreatId SEPARATOR ','),''), \r\n" +
                       "                                                        NULLIF(GROUP_CONCAT(DISTINCT Tnum.DCode3 ORDER BY Tnum.GalreriaTreatId SEPARATOR ','),'')) AS DCode\r\n" +
                       "                                       , CONCAT_WS(',', NULLIF(GROUP_CONCAT(DISTINCT Tnum.DName ORDER BY Tnum.GalreriaTreatId SEPARATOR ','), ''), \r\n" +
                       "\t\t\t\t                                        NULLIF(GROUP_CONCAT(DISTINCT Tnum.DName2 ORDER BY Tnum.GalreriaTreatId SEPARATOR ','),''), \r\n" +
                       "\t\t\t\t                                        NULLIF(GROUP_CONCAT(DISTINCT Tnum.DName3 ORDER BY Tnum.GalreriaTreatId SEPARATOR ','),'')) AS DName\r\n" +
                       "                                       , Tdtl.ItemsName \tAS Name\r\n" +
                       "                                       , CASE WHEN EXISTS (SELECT '1' FROM prescription x WHERE x.ID = Tday.ID AND x.TreatDate = Tday.TreatDate AND x.Valid = 'Y') THEN 'Y' ELSE 'N' END AS Pres\r\n" +
                       "                                       , IFNULL(GROUP_CONCAT(NULLIF(Tnum.TreatNote, '') SEPARATOR ', '),'') AS TreatNote\r\n" +
                       "                                       , Pat.ID\t\t\t\tAS ID\r\n" +
                       "                                    FROM GalreriaTreatDay\t\tAS Tday\r\n" +
                       "                                    JOIN GalreriaTreatNum\t\tAS Tnum\r\n" +
                       "                                      ON Tday.GalreriaDayId = Tnum.GalreriaDayID\r\n" +
                       "                                    JOIN GalreriaTreatDetail\t\tAS Tdtl\r\n" +
                       "                                      ON Tnum.GalreriaDayId = Tdtl.GalreriaDayId AND Tnum.GalreriaTreatId = Tdtl.GalreriaTreatId \r\n" +
                       "                                    JOIN Patient\t\t\tAS Pat\r\n" +
                       "                                      ON Tday.ID = Pat.ID\r\n" +
                       "                                    JOIN Doctor \t\t    AS Doc\r\n" +
                       "                                      ON Tnum.DoctorID = Doc.DoctorID\r\n" +
                       "                                    WHERE Tdtl.ItemsCode = @iItemCode\r\n" +
                       "                                     AND Tday.TreatDate BETWEEN @iDateF AND @iDateT\r\n" +
                       "                                     AND Tday.Valid = 'Y' \r\n" +
                       "                                     AND Tnum.Valid = 'Y' \r\n" +
                       "                                     AND Tdtl.Valid = 'Y'\r\n" +
                       "                                    GROUP BY Tday.TreatDate, Tdtl.ItemsName, Pat.Name, Pat.ChartID, Pat.ID\r\n" +
                       "                                    ORDER BY Tday.TreatDate, Pat.ChartID; ";
            }

            // Both branches return the same twelve columns in the same order, so one grid layout
            // can show either result: TreatDate, PatientName, ChartID, Doctor, TreatDiv, Tooth,
            // DCode, DName, Name, Pres, TreatNote, ID. In item mode, DCode and DName join the
            // distinct values of each of the three slots across the group, then join the three
            // slot lists with commas through CONCAT_WS. A slot that is empty or NULL on every row
            // becomes NULL through NULLIF and is skipped, so no stray commas appear. The @iGubun
            // entry stays in the list but is not referenced by the SQL.
            return Sql.ExecuteData(sSql, param);

        }


        // DUR 점검 목록 조회
        private DataTable GetDurChkList(List<MySqlParameter> param)
        {
            // Returns one row per treatment detail for patient @iId on @iTreatDate, but the extra
            // check against DATE_FORMAT(NOW(), '%Y%m%d') means only today's date can match. For
            // example, passing @iTreatDate '20240101' on any other day yields no rows. The detail
            // must have InsuranceDiv '2', and ISNUMERIC(ItemsCode) must return 1. The Valid/DurSeq
            // test keeps two kinds of rows: invalid ones that carry a DurSeq, and valid ones that
            // have none. Valid rows that already have a DurSeq and invalid rows without one are
            // dropped. ORDER BY c.Valid lists every 'N' row before every 'Y' row.
            string sSql = "-- DUR 점검 위한 목록\r\n" +
                          "\t                            SELECT IFNULL(c.DurSeq,'') AS DurSeq, c.AddDate, a.TreatDate,\r\n" +
                          "\t\t                               e.Name AS Doctor, e.LicenseNo, \r\n" +
                          "\t\t                               (SELECT CASE WHEN IFNULL(MAX(Desc1),'') = '' THEN '61' ELSE MAX(Desc1) END FROM EtcCode y WHERE y.SystemId = 'GALRERIA' AND y.CodeKind = 'A05' AND y.Code = b.TreatDept) TreatDept, \r\n" +
                          "\t\t                               b.DCode,\r\n" +
                          "\t\t                               c.ItemsCode as Code, c.ItemsName as Name, d.MajorComponent, c.OneTimeMediDose, c.Count, c.Days, c.MediPayDiv, c.Valid, c.GalreriaTreatId\r\n" +
                          "\t                              FROM GalreriaTreatDay a\r\n" +
                          "\t                              JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID \r\n" +
                          "\t                              JOIN GalreriaTreatDetail c ON b.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID\r\n" +
                          "\t                              JOIN MMedicine d ON c.ItemsCode = d.Code\r\n" +
                          "\t                              JOIN Doctor e ON b.DoctorID = e.DoctorID \r\n" +
                          "\t                             WHERE a.ID = @iId\r\n" +
                          "\t                               AND a.TreatDate = @iTreatDate\r\n" +
                          "\t                               AND a.TreatDate = DATE_FORMAT(NOW(), '%Y%m%d') -- 당일 내역 말고는 복용일 오류 발생하여 당일분만 체크\t   \r\n" +
                          "\t                               AND c.InsuranceDiv = '2'\r\n" +
                          "\t                               AND ISNUMERIC(c.ItemsCode ) = 1\r\n" +
                          "                                   AND ((c.Valid = 'N' AND IFNULL(c.DurSeq,'') != '')\r\n" +
                          "\t\t                                 OR \r\n" +
                          "\t\t                                (c.Valid = 'Y' AND IFNULL(c.DurSeq,'') = ''))\r\n" +
                          "                              ORDER BY c.Valid, c.DurSeq, b.GalreriaTreatId, c.ListIndex;";
            // TreatDept comes from EtcCode kind A05, Desc1, keyed by the treatment's department.
            // When no EtcCode row exists, MAX returns NULL and IFNULL turns it into '', and that
            // case, like a blank Desc1, yields '61'. The joins are inner, so a detail whose
            // ItemsCode has no MMedicine row, or whose doctor has no Doctor row, is left out.
            return iProCloud.Util.Sql.ExecuteData(sSql, param);
        }


        // 묶음처방 설정 최신일지를 찾는다.
        private DataTable getBundleSettingDate()
        {

            // MAX(AddDate) and MAX(UpdDate) are taken separately over the union of all three
            // sources, so the two values can come from different rows or tables. The ORDER BY
            // inside the txsetting arm has no effect on either MAX. Only txsetting codes '1000'
            // and '1100' take part.
            string sSql = "SELECT MAX(AddDate) AddDate, MAX(UpdDate) UpdDate\r\n" +
                          "                                  FROM (\r\n" +
                          "\t\t                                select AddDate, UpdDate\r\n" +
                          "\t\t                                  from BundleGroupCode\r\n" +
                          "\t\t                                UNION ALL  \r\n" +
                          "\t\t                                select AddDate, UpdDate\r\n" +
                          "\t\t                                  from BundlePres\r\n" +
                          "                                        UNION ALL\r\n" +
                          "                                        select AddDate, UpdDate from txsetting where code in ('1000', '1100' ) order by upddate desc\r\n" +
                          "\t\t                                )a";
            // Takes no parameters, so the ExecuteData overload without a list is used. Because the
            // outer SELECT is an aggregate with no GROUP BY, exactly one row comes back even when
            // all three sources are empty, and in that case both columns are NULL.
            return iProCloud.Util.Sql.ExecuteData(sSql);
        }

        

        // [Eng] 영문 처방 조회
        private DataSet GetEngPrescription(List<MySqlParameter> param)
        {
            //처방 DataTable
            string sSql = "\r\n" +
                        "                                SELECT a.Code, a.CodeName, IFNULL(b.EngName, '') as EName\r\n" +
                        "                                  FROM prescription a\r\n" +
                        "                                  JOIN MMedicine b ON a.Code = b.Code and b.Valid = 'Y'\r\n" +
                        "                                 WHERE a.Valid = 'Y'\r\n" +
                        "                                   AND a.ID = @iID\r\n" +
                        "                                   AND a.TreatDate = @iTreatDate\r\n" +
                        "                                   AND a.Seq = @iSeq ;\r\n" +
                        "   \r\n" +
                        "                                SELECT *\r\n" +
                        "                                  FROM Doctor \r\n" +
                        "                                 WHERE DoctorID = @iDoctor\r\n" +
                        "                                   AND Valid = 'Y';\r\n" +
                        "                                   ";

            // The result holds two tables in statement order. Table 0 lists the valid prescription
            // lines for @iID, @iTreatDate and @iSeq with Code, CodeName and EName. EName is ''
            // when EngName is NULL. The inner join requires a valid MMedicine row, so a line whose
            // code has none does not appear. Table 1 holds every column of the valid Doctor row
            // for @iDoctor, or no rows when that doctor is missing or invalid.
            return Sql.ExecuteDataSet(sSql, param);
        }

        private DataSet mfnPrintEngPrescription(List<MySqlParameter> param)
        {
            string sSql = "-- SET @iID = '00071207', @iTreatDate= '20250430', @iSeq = '00001';\r\n" +
                          "                                SELECT IFNULL(Code, '') Code\r\n" +
                          "                                            , CONCAT(SUBSTRING(IFNULL(Name, ''),1,46), (CASE WHEN CHAR_LENGTH(IFNULL(Name, '')) > 46 THEN '...' ELSE '' END)) Name\r\n" +
                          "                                            , CASE WHEN OneTimeMediDose IS NULL THEN ''\r\n" +
                          "                                                ELSE OneTimeMediDose END    OneTimeMediDose\r\n" +
                          "                                            , CASE WHEN Count IS NULL THEN ''\r\n" +
                          "                                                ELSE Count END              Count\r\n" +
                          "                                            , CASE WHEN Days IS NULL THEN ''\r\n" +
                          "                                                ELSE Days END               Days\r\n" +
                          "                                            , CASE WHEN TotalAmount IS NULL THEN ''\r\n" +
                          "                                                ELSE TotalAmount END      TotalAmount\r\n" +
                          "                                            , IFNULL(DoctorName, '')      DoctorName\r\n" +
                          "                                            , IFNULL(LicenseNo, '')       LicenseNo\r\n" +
                          "                                            , IFNULL(Dcode, '')           Dcode\r\n" +
                          "                                            , IFNULL(Dcode2, '')           Dcode2\r\n" +
                          "                                            , CASE WHEN RowNum IS NULL THEN '' ELSE RowNum END N\r\n" +
                          "                                            , PrintTime\r\n" +
                          "                                            , TxDiv\r\n" +
                          "                                        FROM (\r\n" +
                          "                                            SELECT a.Code       Code\r\n" +
                          "                                                    , IFNULL(c.EngName,'') AS Name\r\n" +
                          "                                                    , OneTimeMediDose\r\n" +
                          "                                                    , Count\r\n" +
                          "                                                    , Days\r\n" +
                          "                                                    , CAST(Round((OneTimemediDose * Count * Days), 0) as Signed) as TotalAmount\r\n" +
                          "                                                    , IFNULL(d.EName, '')       as     DoctorName\r\n" +
                          "                                                    , IFNULL(d.LicenseNo, '')  as     LicenseNo\r\n" +
                          "                                                    , CASE WHEN a.DiseaseFlag = 'Y' THEN a.DCode ELSE '' END\t\t\t\t   as DCode -- 15.11.04 처방전에 저장한 DCode 로 출력\r\n" +
                          "                                                    , CASE WHEN a.DiseaseFlag = 'Y' THEN a.DCode2 ELSE '' END\t\t\t\t   as DCode2\r\n" +
                          "                                                    , ROW_NUMBER() OVER (ORDER BY a.ListIndex)                                as RowNum\r\n" +
                          "                                                    , date_format(a.AddDate, '%H:%i')                                     as PrintTime  \r\n" +
                          "\t\t\t\t\t                                , TxDiv\r\n" +
                          "                                                -- select * \r\n" +
                          "                                                FROM Prescription a\r\n" +
                          "                                                JOIN Patient b\r\n" +
                          "                                                ON a.ID = b.ID\r\n" +
                          "                                                LEFT JOIN MMedicine c ON a.Code = c.Code \r\n" +
                          "\t\t\t\t                                JOIN Doctor d ON a.DoctorID = d.DoctorID\r\n" +
                          "                                                WHERE a.TreatDate = @iTreatDate \r\n" +
                          "                                                AND a.Seq = @iSeq\r\n" +
                          "                                                AND a.Valid = 'Y' ) Tmp\r\n" +
                          "                                RIGHT JOIN SDummy c\r\n" +
                          "                                        ON Tmp.RowNum = c.N\r\n" +
                          "                                    WHERE c.N < '20';\r\n" +
                          "\t\r\n" +
                          "                                    SELECT ClinicEName\r\n" +
                          "                                            , ClinicNo\r\n" +
                          "                                            , TelNo\r\n" +
                          "                                            , Fax\r\n" +
                          "                                            , Email\r\n" +
                          "                                            , IndNo\r\n" +
                          "                                        FROM Clinic;";

            // Table 0 holds the padded medicine slots in SDummy order; a line whose RowNum has no
            // SDummy N below 20 does not appear. Table 1 holds ClinicEName, ClinicNo, TelNo, Fax,
            // Email and IndNo from every Clinic row. The SQL reads @iTreatDate and @iSeq.
            return Sql.ExecuteDataSet(sSql, param);
        }

    }
}
