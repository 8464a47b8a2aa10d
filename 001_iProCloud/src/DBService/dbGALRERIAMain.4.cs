/*
 * Prescription storage for one patient and treatment date: each private method builds MySQL
 * command text as a string and runs it through the Sql helper, binding the caller's MySqlParameter
 * list by name (@iID, @iTreatDate, @iSeq, @iUserID and others that the SQL refers to).
 * LoadPrescriptionList returns one DataSet holding several result sets in a fixed order.
 * GetBundlePresList expands a saved bundle into rows shaped like new prescription lines.
 * mfnPrescriptionSeq and mfnPrescriptionSeqChk give and check a sequence number, and
 * mfnPrescriptionSave writes a whole prescription plus its special notes in one batch. Deletes and
 * edits never remove rows: they set Valid = 'N', and every read filters on Valid = 'Y'.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    partial class dbGALRERIAMain : ISqlDataAccess
    {
        #region >>>>>> 토쿄자 처방 <<<<<< ////////////////////////////////////////

        // 처방리스트를 가져온다.
        private DataSet LoadPrescriptionList(List<MySqlParameter> param)
        {
            #region
            // The mode depends only on how many parameters there are. With @iID and @iTreatDate
            // alone (two) the full query runs. A third parameter switches to IsPacs mode, which
            // reads lines by @iPreTreatDate and @iPreSeq and returns fewer result sets.
            // @iTreatDate must still be supplied in that mode, because the disease-name lookups
            // and the later sections use it.
            bool IsPacs = false;
            if (param.Count > 2) IsPacs = true;

            // The first result set has one row per valid prescription line, joined to its valid
            // MMedicine row. Gubun is derived from Clause and Item: '03'/'01' gives 내복, '03'/'02'
            // gives 외용, '04' gives 주사, '05' gives 마취, and anything else gives 기타. PCode is the
            // highest valid ParticularPres code for the line's PresID, or NULL if it has none. AUD
            // is blank for rows read from the table.
            String strQry = "SELECT CASE WHEN b.Clause = '03' AND b.Item = '01' THEN '내복'" +
                                        "\r\n\t\t\t\t\t\t\t\t\t\t\t WHEN b.Clause = '03' AND b.Item = '02' THEN '외용'" +
                                        "\r\n                                             WHEN b.Clause = '04' THEN '주사'" +
                                        "\r\n                                             WHEN b.Clause = '05' THEN '마취' ELSE '기타' END AS Gubun" +

                                        "\r\n\t\t                                 , a.MediPayDiv" +
                                        "\r\n\t\t                                 , a.Code  as Code" +
                                        "\r\n\t\t                                 , a.CodeName " +
                                        "\r\n\t\t                                 , b.MajorComponent " +
                                        "\r\n\t\t                                 , OneTimeMediDose" +
                                        "\r\n\t\t                                 , Count" +
                                        "\r\n\t\t                                 , Days" +
                                        "\r\n\t\t                                 , (SELECT MAX(PCode) FROM ParticularPres WHERE PresID = a.PresID AND Valid = 'Y') as PCode" +
                                        "\r\n\t\t                                 , ListIndex" +
                                        "\r\n\t\t                                 , HoardDiv" +
                                        "\r\n\t\t                                 , a.CodeDiv" +
                                        "\r\n\t\t                                 , '' as AUD ";

            // In IsPacs mode the PresID column is still produced but left empty, so both modes
            // give the same column layout. Lines loaded that way carry no link to their stored
            // PresID.
            if (IsPacs) strQry += ", '' PresID";
            else strQry += ", PresID";

            // TotalDays, Memo, DiseaseFlag and DoctorId are taken from each Prescription row as
            // stored.
            strQry += ", TotalDays" +
                                        "\r\n\t\t                                 , Memo" +
                                        "\r\n                                         , DiseaseFlag" +
                                        "\r\n                                         , DoctorId ";

            // PrintTime is the time the line was added, as hours and minutes (e.g. 14:05). IsPacs
            // mode returns it blank.
            if (IsPacs) strQry += ", '' PrintTime";
            else strQry += ", DATE_FORMAT(a.AddDate, '%H:%i')     PrintTime";
            // Row_Num ranks sequences within the patient and date: seqs 00001, 00001, 00003 give
            // 1, 1, 2. An empty or NULL DisplayDays falls back to the largest GalreriaSetting
            // value, or '7' if that is NULL. DName and DName2 take the FavoriteDisease name with
            // the highest Deference whose ApplyTime, with dashes removed, is not after
            // @iTreatDate; they are '' if none match. The comparison is between strings, so
            // @iTreatDate has to be a digits-only date string.
            strQry += "\r\n                                         , Pregnant" +
                                        "\r\n                                         , TxDiv" +
                                        "\r\n                                         , a.Usage" +
                                        "\r\n\t\t                                 , DENSE_RANK() OVER(Partition by a.ID, a.TreatDate order by a.seq) Row_Num" +
                                        "\r\n\t\t                                 , CASE WHEN IFNULL(DisplayDays, '') = '' THEN (SELECT IFNULL(MAX(DisplayDays),'7') FROM GalreriaSetting) ELSE DisPlayDays END DisplayDays" +
                                        "\r\n                                         , IFNULL(a.GroupID, '') GroupID" +
                                        "\r\n                                         , IFNULL(a.DCode,'') DCode" +
                                        "\r\n                                         , IFNULL((SELECT KoreanName" +
                                        "\r\n\t\t\t\t\t                                 FROM FavoriteDisease x" +
                                        "\r\n\t\t\t\t\t                                WHERE REPLACE(x.ApplyTime,'-','') <= @iTreatDate" +
                                        "\r\n\t\t\t\t\t                                  AND x.DiseaseCode = a.DCode" +
                                        "\r\n\t\t\t\t                                   ORDER BY Deference DESC Limit 1),'') AS DName" +
                                        "\r\n                                         , DurYn" +
                                        "\r\n                                         , AppPrescription " +
                                        "\r\n                                         , IFNULL(PRN,'N') PRN" +
                                        "\r\n                                         , IFNULL(a.DCode2,'') DCode2" +
                                        "\r\n                                         , IFNULL((SELECT KoreanName" +
                                        "\r\n\t\t\t\t\t                                 FROM FavoriteDisease x" +
                                        "\r\n\t\t\t\t\t                                WHERE REPLACE(x.ApplyTime,'-','') <= @iTreatDate" +
                                        "\r\n\t\t\t\t\t                                  AND x.DiseaseCode = a.DCode2" +
                                        "\r\n\t\t\t\t                                   ORDER BY Deference DESC Limit 1),'') AS DName2" +
                                        "\r\n                                         , IFNULL(NonFacePrescription, 'N') as NonFacePrescription" +
                                        "\r\n\t                                  FROM Prescription a" +
                                        "\r\n                                      JOIN MMedicine b ON a.Code = b.Code And b.Valid = 'Y'" +
                                        "\r\n\t                                 WHERE a.Id = @iID" +
                                        "\r\n                                       AND a.Valid = 'Y' ";
            // In IsPacs mode the first result set ends here, filtered by the earlier date and seq.
            // Otherwise two more result sets follow. The first maps each distinct Seq to its
            // Row_Num, so a rank shown to the user can be turned back into a Seq. The second is a
            // list of remark rows built from the patient's latest InsInfo with UnionType other
            // than '0' issued on or before the date: a label for H/C/E/F in DisRegPrson3, a J
            // marker from MT001, the MT002 special case, and the self-pay code. That code becomes
            // B008 when UnionGiho3 or 4 equals the first-added Clinic's number (held in
            // @wClinicNo), B005 for M001/M002/B001/B002, and otherwise SelfPayGubun itself. The
            // list also has one '비대면진료' row per valid IC01 detail, and the PresRemark setting
            // last. The final MAX over GalreriaSetting always yields one row, so this set is never
            // empty.
            if (IsPacs) strQry += " AND a.TreatDate = @iPreTreatDate AND a.Seq = @iPreSeq; ";
            else strQry += " AND a.TreatDate = @iTreatDate; " +
                                        "\r\n                                -- ----------------------------------------------------------------------" +
                                        "\r\n\t                                SELECT DISTINCT Seq, Row_Num" +
                                        "\r\n\t                                  FROM (" +
                                        "\r\n\t\t\t                                SELECT Seq, DENSE_RANK() OVER(Partition by ID, TreatDate order by seq) row_num\t\t\t\t\t" +
                                        "\r\n\t\t\t                                  FROM Prescription" +
                                        "\r\n\t\t\t                                 WHERE TreatDate = @iTreatDate" +
                                        "\r\n\t\t\t                                   AND ID = @iID" +
                                        "\r\n\t\t\t                                   AND Valid = 'Y'" +
                                        "\r\n\t\t\t                                ) x;" +

                                        "\r\n       " +
                                        "\r\n                                -- ----------------------------------------------------------------------  " +
                                        "\r\n                                SELECT ClinicNo into @wClinicNo FROM Clinic ORDER BY AddDate Limit 1;" +
                                        "\r\n\t" +
                                        "\r\n                                SELECT CASE WHEN LEFT(a.DisRegPrson3,1) = 'H'" +
                                        "\r\n\t\t\t                                THEN '희귀난치성질환 지원대상자임(H)'" +
                                        "\r\n\t\t\t                                WHEN LEFT(a.DisRegPrson3,1) = 'C'" +
                                        "\r\n\t\t\t                                THEN '차상위희귀질환본인부담경감대상자(C)'" +
                                        "\r\n\t\t\t                                WHEN LEFT(a.DisRegPrson3,1) = 'E'" +
                                        "\r\n\t\t\t                                THEN '차상위만성질환18세미만본인부담경감대상자(E)'" +
                                        "\r\n\t\t\t                                WHEN LEFT(a.DisRegPrson3,1) = 'F'" +
                                        "\r\n\t\t\t                                THEN '차상위장애인만성질환18세미만본인부담경감대상자(F)'" +
                                        "\r\n\t\t\t                                ELSE '' END       Remark" +
                                        "\r\n                                 FROM InsInfo a" +
                                        "\r\n                                 WHERE a.Id = @iID" +
                                        "\r\n                                   AND a.IssueDate = (SELECT MAX(x.IssueDate)" +
                                        "\r\n\t\t\t\t\t\t                                    FROM InsInfo x" +
                                        "\r\n\t\t\t\t\t\t                                   WHERE x.ID = @iID" +
                                        "\r\n\t\t\t\t\t\t\t                                 AND x.UnionType != '0'" +
                                        "\r\n\t\t\t\t\t\t\t                                 AND x.IssueDate <= @iTreatDate)" +
                                        "\r\n\t                                   AND LEFT(a.DisRegPrson3,1) <> ''" +
                                        "\r\n\t                                UNION ALL" +
                                        "\r\n\t                                SELECT '촉탁의 진료 J'" +
                                        "\r\n\t                                  FROM GalreriaTreatDay a" +
                                        "\r\n                                     WHERE a.TreatDate = @iTreatDate " +
                                        "\r\n\t                                   AND a.Id = @iID" +
                                        "\r\n                                       AND a.Valid = 'Y'" +
                                        "\r\n                                       AND LEFT(a.MT001, 1) = 'J' " +
                                        "\r\n\t                                UNION ALL" +
                                        "\r\n\t                                SELECT CONCAT('산정특례(' , a.MT002 , ')')" +
                                        "\r\n\t                                  FROM GalreriaTreatDay a" +
                                        "\r\n                                     WHERE a.TreatDate = @iTreatDate " +
                                        "\r\n\t                                   AND a.Id = @iID" +
                                        "\r\n                                       AND a.Valid = 'Y'" +
                                        "\r\n                                       AND IFNULL(a.MT002,'') != ''" +
                                        "\r\n\t                                UNION ALL" +
                                        "\r\n\t                                SELECT CONCAT('본인부담코드 : ' , (CASE WHEN UnionGiho4 = @wClinicNo OR UnionGiho3 = @wClinicNo" +
                                        "\r\n\t\t\t\t\t\t\t\t                                     THEN 'B008'\t\t\t\t\t-- B005환자중 제3이나 4 기관기호가 진료병원이면 B008로" +
                                        "\r\n\t\t\t\t\t\t\t\t                                     WHEN SelfPayGubun IN ('M001', 'M002', 'B001', 'B002') " +
                                        "\r\n\t\t\t\t\t\t\t\t                                     THEN 'B005'                    -- 선택의료기관 환자인 경우 승인받은 코드로 넣으라고 공단에 확인받음 24.11.28" +
                                        "\r\n                                                                  -- THEN SelfPayGubun + ' / B005'\t-- 선택의료기관 환자는 승인시 B005로 승인. 약국에서 구분하게 하기위해 붙여줌" +
                                        "\r\n\t\t\t\t\t\t\t\t                                     ELSE SelfPayGubun END) )" +
                                        "\r\n\t                                  FROM InsInfo a" +
                                        "\r\n                                     WHERE a.Id = @iID" +
                                        "\r\n\t                                   AND a.IssueDate = (SELECT MAX(x.IssueDate)" +
                                        "\r\n\t\t\t\t\t\t                                    FROM InsInfo x" +
                                        "\r\n\t\t\t\t\t\t                                   WHERE x.ID = @iID" +
                                        "\r\n\t\t\t\t\t\t\t                                 AND x.UnionType != '0'" +
                                        "\r\n\t\t\t\t\t\t\t                                 AND x.IssueDate <= @iTreatDate)" +
                                        "\r\n\t                                  AND SelfPayGubun != ''\t\t\t\t\t\t\t " +
                                        "\t\t\t\t\t\t\t " +
                                        "\r\n\t                                UNION ALL" +
                                        "\r\n\t                                SELECT '비대면진료'" +
                                        "\r\n\t                                  FROM GalreriaTreatDay a" +
                                        "\r\n\t                                  JOIN GalreriaTreatDetail b" +
                                        "\r\n\t                                    ON a.GalreriaDayID = b.GalreriaDayID" +
                                        "\r\n                                     WHERE a.TreatDate = @iTreatDate " +
                                        "\r\n\t                                   AND a.Id = @iID" +
                                        "\r\n                                       AND a.Valid = 'Y'" +
                                        "\r\n                                       AND b.Valid = 'Y'" +
                                        "\r\n                                       AND b.ItemsCode LIKE 'IC01%'" +
                                        "\r\n\t                                UNION ALL" +
                                        "\r\n\t                                SELECT IFNULL(MAX(PresRemark),'') FROM GalreriaSetting; \t-- 조제시참고사항 고정" +
                                        "\r\n" +
                                        "\r\n                                -- ---------------------------------------------------------------------- ";
            strQry += "     " +
                        "\r\n        " +
                        "\r\n                                SELECT *" +
                        "\r\n                                  FROM (" +
                        "\r\n\t\t                                SELECT TxDiv AS UnionGiho,'' AS TreatUnionType, 1 Seq" +
                        "\r\n\t\t                                  FROM Prescription a" +
                        "\r\n\t\t                                 WHERE a.TreatDate = @iTreatDate " +
                        "\r\n\t\t                                   AND a.Id = @iID" +
                        "\r\n\t\t                                   AND a.Valid = 'Y'" +
                        "\r\n\t\t                                UNION ALL           " +
                        "\r\n\t\t                                SELECT CASE WHEN b.UnionType = '9' THEN '004'" +
                        "\r\n\t\t\t\t\t\t\t                                WHEN b.UnionType = '10' THEN '003' -- 자보산재 먼저체크" +
                        "\r\n\t\t\t\t\t\t\t                                WHEN (a.DprtYN = 'Y' AND b.UnionType = '0')" +
                        "\r\n\t\t\t\t\t\t\t                                  OR (a.DprtYN <> 'Y' AND qlfRestrictCd = '01' AND LossDate <= @iTreatDate) " +
                        "\r\n\t\t\t\t\t\t\t                                  OR a.qlfRestrictCd = '02'" +
                        "\r\n\t\t\t\t\t\t\t                                  OR b.UnionType = '0' THEN '005'" +
                        "\r\n\t\t\t\t\t\t\t                                WHEN b.UnionType IN ('1', '2', '3') THEN '001'" +
                        "\r\n\t\t\t\t\t\t\t                                WHEN b.UnionType IN ('4', '5', '6', '7' ) THEN '002'" +
                        "\r\n\t\t\t\t\t\t\t                                ELSE '' END UnionGiho," +
                        "\r\n\t\t\t\t\t                                  CASE WHEN b.UnionType IN ('9', '10') THEN b.UnionType -- 자보산재 먼저체크" +
                        "\r\n\t\t\t\t\t\t                                   WHEN (a.DprtYN = 'Y' AND b.UnionType = '0')" +
                        "\r\n\t\t\t\t\t\t\t                                 OR (a.DprtYN <> 'Y' AND qlfRestrictCd = '01' AND LossDate <= @iTreatDate) " +
                        "\r\n\t\t\t\t\t\t\t                                 OR a.qlfRestrictCd = '02' THEN '0'" +
                        "\r\n\t\t\t\t\t\t                                   ELSE b.UnionType END TreatUnionType," +
                        "\r\n\t\t\t\t                                   2 Seq         " +
                        "\r\n\t\t\t                                  FROM InsInfo a" +
                        "\r\n\t\t\t                                  JOIN GalreriaTreatDay b ON a.Id = b.Id AND b.TreatDate = @iTreatDate AND b.Valid = 'Y'" +
                        "\r\n\t\t\t                                 WHERE a.Id = @iID" +
                        "\r\n\t\t\t                                   AND a.IssueDate = (SELECT MAX(x.IssueDate)" +
                        "\r\n\t\t\t\t\t\t\t\t\t                                FROM InsInfo x" +
                        "\r\n\t\t\t\t\t\t\t\t                                   WHERE x.ID = @iID" +
                        "\r\n\t\t\t\t\t\t\t\t\t                                 AND x.UnionType != '0'" +
                        "\r\n\t\t\t\t\t\t\t\t\t                                 AND x.IssueDate <= @iTreatDate)" +
                        "\r\n\t\t                                 UNION ALL" +
                        "\r\n\t\t                                 SELECT CASE WHEN UnionType = '0' OR (DprtYN = 'Y' AND UnionType = '0') OR a.qlfRestrictCd = '02'" +
                        "\r\n\t\t\t\t\t\t                                  OR (a.DprtYN <> 'Y' AND qlfRestrictCd = '01' AND LossDate <= @iTreatDate) THEN '005' -- 급여제한자, 무자격자도 기타로" +
                        "\r\n\t\t\t\t\t                                 WHEN UnionType IN ('1', '2', '3') THEN '001'" +
                        "\r\n\t\t\t\t\t                                 WHEN UnionType IN ('4', '5', '6', '7' ) THEN '002'" +
                        "\r\n\t\t\t\t\t                                 ELSE '' END UnionGiho," +
                        "\r\n\t\t\t                                   '' TreatUnionType," +
                        "\r\n\t\t\t                                   3 Seq" +
                        "\r\n\t\t                                  FROM InsInfo a" +
                        "\r\n\t\t                                 WHERE a.Id = @iID" +
                        "\r\n\t\t                                   AND a.IssueDate = (SELECT MAX(x.IssueDate)" +
                        "\r\n\t\t\t\t\t\t\t\t                                FROM InsInfo x" +
                        "\r\n\t\t\t\t\t\t\t                                   WHERE x.ID = @iID" +
                        "\r\n\t\t\t\t\t\t\t\t                                 AND x.UnionType != '0'" +
                        "\r\n\t\t\t\t\t\t\t\t                                 AND x.IssueDate <= @iTreatDate)" +
                        "\r\n\t\t                                 UNION ALL" +
                        "\r\n\t\t                                SELECT '005', '' AS UnionGiho, 4 Seq" +
                        "\r\n\t\t                                ) a" +
                        "\r\n                                 ORDER BY Seq LIMIT 1;        " +
                        "\r\n" +
                        "\r\n                                -- ----------------------------------------------------------------------   " +
                        "\r\n                                /*" +
                        "\r\n                                1. 보험정보에서 동일성분제한일이 있는지 확인해서 없을때 는 기존과 동일하게 UnionType 되로 가져온다." +
                        "\r\n                                2. 동일성분제한일이 있으면 본인부담코드가 있으면 'M003' ~ 'M011' 예외자 이므로 'N'" +
                        "\r\n                                  단, 'M001', 'M002'코드시 진료기관이 선택기관이면 예외자('N')가 된다." +
                        "\r\n                                3. 1,2번 사항에 해당이 안되면서 진료일자가 제한 시작일과 종료일 사이이면 본인부담 100%이므로 'Y'" +
                        "\r\n                                4. 나머지 사항은 'N'" +
                        "\r\n                                */" +
                        "\r\n\t                                -- DprtYN = 'Y' 환자가 출국상태이면 기타로" +
                        "\r\n\t                                SELECT CASE WHEN CHAR_LENGTH(a.DisRegPrson7) = 16 THEN " +
                        "\r\n\t\t\t\t\t                                CASE WHEN a.SelfPayGubun IN ('M003','M004','M005','M006','M007','M008','M009','M010','M011') THEN 'N'" +
                        "\r\n\t\t\t\t\t\t                                 WHEN a.SelfPayGubun IN ('M001','M002') AND '1' = (SELECT IFNULL('1' ,'0')" +
                        "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t  \t\t                                   FROM Clinic " +
                        "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                      WHERE ClinicNO = a.UnionGiho1 " +
                        "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 OR ClinicNo = a.UnionGiho2" +
                        "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 OR ClinicNo = a.UnionGiho3 " +
                        "\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 OR ClinicNo = a.UnionGiho4) THEN 'N'\t\t\t\t\t\t " +
                        "\r\n\t\t\t\t\t\t                                 WHEN @iTreatDate BETWEEN LEFT(a.DisRegPrson7,8) AND RIGHT(a.DisRegPrson7,8) THEN 'Y'" +
                        "\r\n\t\t\t\t\t\t                                 ELSE 'N'" +
                        "\r\n\t\t\t\t\t                                 END" +
                        "\r\n\t\t\t\t                                ELSE 'N'" +
                        "\r\n\t\t\t                                 END AS IsLimit" +
                        "\r\n\t                                  FROM InsInfo a" +
                        "\r\n                                     WHERE a.Id = @iID" +
                        "\r\n\t                                   AND a.IssueDate = (SELECT MAX(x.IssueDate)" +
                        "\r\n\t\t\t\t\t\t\t                                FROM InsInfo x" +
                        "\r\n\t\t\t\t\t\t                                   WHERE x.ID = @iID" +
                        "\r\n\t\t\t\t\t\t\t                                 AND x.UnionType != '0'" +
                        "\r\n\t\t\t\t\t\t\t                                 AND x.IssueDate <= @iTreatDate)" +
                        "\r\n\t                                 UNION ALL" +
                        "\r\n\t                                SELECT 'N';" +
                        "\r\n                                " +

                        "\r\n                                -- -----------------------------------------------------------------------------------------------------------" +

                        "\r\n\t                                SET @wMyAlert := '';" +
                        "\r\n" +
                        "\r\n\t                                SELECT GROUP_CONCAT(DISTINCT(CONCAT('-', Alert, " +
                        " (CASE WHEN CHAR_LENGTH(Remark) > 1 THEN CONCAT('(' ,Remark , ')') ELSE '' END))) SEPARATOR '\\n') INTO @wMyAlert" +
                        "\r\n\t                                  FROM AlertResult a " +
                        "\r\n\t                                  join QuestionAlert b on a.AlertID = b.AlertID" +
                        "\r\n\t                                 WHERE a.id = @iID" +
                        "\r\n\t                                   AND a.Valid = 'Y';" +
                        "\r\n\t   " +
                        "\r\n\t                                SELECT @wMyAlert MyAlert; ";
            // These two result sets are returned only outside IsPacs mode. The first lists the
            // valid special notes for the date, with AUD 'A' and the line's Seq. Its columns
            // (PCode, PNote, PRemark, Code, Seq) are the ones mfnPrescriptionSave reads from its
            // second table. The second summarizes every date and Seq the patient has: distinct
            // bundle names and medicine names, each joined by commas. The LEFT JOIN keeps lines
            // with no bundle, and GROUP_CONCAT skips their NULL group names.
            if (!IsPacs)
                strQry += "\r\n                                -- -----------------------------------------------------------------------------------------------------------" +
                        "\r\n                                /*표준창 사용시(7월1일부터 DUR 디폴트값이 표준창사용으로 변경됨) 특정내역 한번 저장하면 재저장 안함. 조회시 가져오도록 수정" +
                        "\r\n                                */" +
                        "\r\n\t                                SELECT b.PresId, b.PCode, b.PNote, b.PRemark, a.Code, 'A' as AUD, a.Seq " +
                        "\r\n\t                                  FROM Prescription a " +
                        "\r\n\t                                  JOIN ParticularPres b ON a.PresId = b.PresId AND b.Valid = 'Y'" +
                        "\r\n\t                                 WHERE a.Valid = 'Y'" +
                        "\r\n\t                                   AND a.ID = @iID" +
                        "\r\n\t                                   AND a.TreatDate = @iTreatDate;\t        " +
                        "\r\n                    " +
                        "\r\n                               -- -----------------------------------------------------------------------------------------------------------" +
                        "\r\n                                 SELECT DATE_FORMAT(TreatDate, '%Y-%m-%d') as TreatDate, GROUP_CONCAT(DISTINCT(b.GroupName) SEPARATOR ',') as GroupName, GROUP_CONCAT(DISTINCT(CodeName) SEPARATOR ',') as Medicine, a.Seq" +
                        "\r\n                                  FROM Prescription a" +
                        "\r\n                                  LEFT JOIN BundlePres b ON a.GroupID = b.GroupID AND b.Valid = 'Y'" +
                        "\r\n                                 WHERE a.Valid = 'Y'" +
                        "\r\n                                   AND ID = @iID " +
                        "\r\n                                group by TreatDate, a.Seq;   " +
                        "\r\n                                ";
            #endregion ////////////////////////////

            // The whole batch goes as one command, so the session variables @wClinicNo and
            // @wMyAlert are set and read within it. Statements that only assign variables produce
            // no table. Outside IsPacs mode the tables come back in this order: lines, seq map,
            // remarks, UnionGiho, IsLimit, MyAlert, notes, history. In IsPacs mode the order is
            // lines, UnionGiho, IsLimit, MyAlert.
            return Sql.ExecuteDataSet(strQry, param);
        }

        // 그룹묶음처방 항목리스트를 가져온다.
        private DataTable GetBundlePresList(List<MySqlParameter> param)
        {
            // MediPayDiv is forced to 0 when the medicine's MMedicineTime value is 0 and the
            // bundle item's value is neither 0 nor 4; otherwise the item's value is kept. For
            // example, 0 and 2 give 0, 0 and 4 give 4, and 1 and 2 give 2. The MMedicineTime row
            // used is the latest valid one with ApplyDate on or before @iTreatDate, or on or
            // before today's yyyyMMdd when @iTreatDate is ''. Rows come back as new lines (PresID
            // '', AUD 'A', PRN and DurYn 'N'), ordered by DisSeq, which also becomes ListIndex.
            // @iGroupID selects the bundle.
            String strQry = "Select  CONVERT((CASE WHEN b.MediPayDiv = 0 AND z.MediPayDiv NOT IN (0, 4) THEN 0 ELSE z.MediPayDiv END), UNSIGNED INTEGER) AS MediPayDiv" +
                                        "\r\n                                        ,z.ItemsCode as Code" +
                                        "\r\n                                        ,CASE WHEN a.Clause = '03' and a.Item = '01' THEN  '내복'" +
                                        "\r\n\t                                          WHEN a.Clause = '03' and a.Item = '02' THEN  '외용'" +
                                        "\r\n                                              WHEN a.Clause = '04'  THEN  '주사'" +
                                        "\r\n                                              WHEN a.Clause = '05' THEN  '마취' ELSE '기타' END as Gubun" +
                                        "\r\n\t\t                                , a.Name as CodeName" +
                                        "\r\n\t\t                                , z.OneTimeMediDose" +
                                        "\r\n\t\t                                , z.Count" +
                                        "\r\n\t\t                                , z.Days" +
                                        "\r\n\t\t                                , a.MajorComponent -- 주성분" +
                                        "\r\n                                        , 'N' as PRN" +
                                        "\r\n                                        , z.Usage" +
                                        "\r\n                                        , '' as PCode" +
                                        "\r\n                                        , z.DisSeq as ListIndex" +
                                        "\r\n                                        , b.HoardDiv" +
                                        "\r\n\t\t                                , a.CodeDiv" +
                                        "\r\n                                        , 'N' as DurYn" +
                                        "\r\n                                        , z.GroupID" +
                                        "\r\n                                        , '' as PresID" +
                                        "\r\n                                        , 'A' as AUD" +
                                        "\r\n                                        , IFNULL(x.Memo, '') as Memo" +
                                        "\r\n                                        , IFNULL(z.DCode, '') AS DCode" +
                                        "\r\n                                        , IFNULL(x.DPopUp, 'N') AS DPopUp" +
                                        "\r\n                                        /*, IFNULL((SELECT x.CodeName " +
                                        "\r\n                                                        FROM EtcCode x" +
                                        "\r\n                                                    WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' " +
                                        "\r\n                                                        AND x.Code = CAST(CASE WHEN b.MediPayDiv = 0 AND z.MediPayDiv NOT IN (0, 4) THEN 0 ELSE z.MediPayDiv END as Unsigned)), '') AS MediPayDivNm*/" +
                                        "\r\n\t                                From BundlePresItem z" +
                                        "\r\n                                    JOIN BundlePres x ON z.GroupID = x.GroupID" +
                                        "\r\n\t                                Join MMedicine a On z.ItemsCode = a.Code And z.Valid = 'Y' And a.Valid = 'Y'" +
                                        "\r\n\t                                Join MMedicineTime b On a.Code = b.Code And a.Valid = 'Y' And b.Valid = 'Y'" +
                                        "\r\n                                     And b.ApplyDate = (Select Max(ApplyDate) From MMedicineTime x Where x.Code = b.Code And Valid = 'Y' And ApplyDate <= CASE WHEN @iTreatDate = '' THEN date_format(NOW(), '%Y%m%d') ELSE @iTreatDate END )" +
                                        "\r\n                                   Where z.GroupID = @iGroupID" +
                                        "\r\n                                Order by z.DisSeq; ";

            return Sql.ExecuteData(strQry, param);
        }

        // 특정내역삭제
        private int mfnPrescriptionParticularDel(List<MySqlParameter> param)
        {
            // This invalidates only the note matching both @iPresID and @iPCode, and passes on the
            // int returned by Sql.ExecuteNonQuery.
            String strQry = "UPDATE ParticularPres  SET Valid = 'N' WHERE PresID   = @iPresID AND PCode = @iPCode";
            return Sql.ExecuteNonQuery(strQry, param);
        }

        // 처방삭제
        private int mfnPrescriptionDelete(List<MySqlParameter> param)
        {
            // Both statements select the same ID, date and Seq. The second joins Prescription
            // without a Valid filter, so it still finds the lines the first statement has just
            // invalidated, and their special notes are turned off too. Only the Prescription rows
            // get UpdId and UpdDate.
            String strQry = "UPDATE Prescription" +
                                        "\r\n                                   SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW()" +
                                        "\r\n                                 WHERE ID = @iID" +
                                        "\r\n                                   AND TreatDate = @iTreatDate" +
                                        "\r\n                                   AND Seq\t\t = @iSeq;" +
                                        "\r\n" +
                                        "\r\n                                UPDATE ParticularPres a" +
                                        "\r\n                                  JOIN Prescription b ON a.PresId = b.PresID" +
                                        "\r\n                                   SET a.Valid = 'N' " +
                                        "\r\n                                 WHERE b.ID        = @iID\t   " +
                                        "\r\n                                   AND b.TreatDate = @iTreatDate" +
                                        "\r\n                                   AND b.Seq\t   = @iSeq;";
            return Sql.ExecuteNonQuery(strQry, param);
        }

        // 처방 저장용 파라미터를 추가하고 그 이름을 돌려준다.
        private static string AddPresParam(List<MySqlParameter> cmdParam, String strName, object value)
        {
            // The parameter name is "@p" plus the field name plus the list's current count, so it
            // stays unique even though the same field repeats for every row. For example, with 5
            // caller parameters already present, the first row's MediPayDiv becomes @pMediPayDiv5
            // and its Code @pCode6. Each value is bound as the string Convert.ToString returns,
            // and MySQL converts it on insert.
            String strParamName = "@p" + strName + cmdParam.Count;
            cmdParam.Add(new MySqlParameter(strParamName, Convert.ToString(value)));
            return strParamName;
        }

        // 처방전송
        private int mfnPrescriptionSave(String strPresID, List<MySqlParameter> param, DataSet dsPres = null)
        {
            String strQry = "";
            // Per-row parameters are appended to this new list, so the caller's list does not grow
            // across saves.
            List<MySqlParameter> cmdParam = new List<MySqlParameter>(param);
            // PresID 있으면 수정, 없으면 신규
            if (strPresID == "")
            {
                // An empty strPresID means a new prescription. The next Seq is the largest numeric
                // Seq for the date across all patients, including invalid rows, plus one and
                // padded to 5 digits: 00012 gives 00013, and no rows gives 00001. The result is
                // held in @wSeq, which the INSERT uses when @iSeq is ''. @iSeq therefore still has
                // to be supplied.
                strQry = "SELECT LPAD(IFNULL(MAX(CAST(Seq as signed)), 0) + 1, 5, '0') INTO @wSeq" +
                              "\r\n                              FROM Prescription" +
                              "\r\n                             WHERE TreatDate =  @iTreatDate; ";
            }
            // 수정건으로 넘어올 시 등록된 처방전 Valid 처리
            else
            {
                // An edit first invalidates the existing lines of ID, date and Seq. It then copies
                // their special-note PCodes into a temporary table and invalidates the notes of
                // those lines with those codes. MySQL rejects an UPDATE whose subquery reads the
                // table being updated, so the PCodes are copied out first. The INSERTs appended
                // below then re-create the lines under the same @iSeq.
                strQry = "UPDATE prescription SET Valid = 'N', UpdID = @iUserID, UpdDate = NOW() WHERE ID = @iID AND TreatDate = @iTreatDate AND Seq = @iSeq;" +
                             "\r\n                             " +
                             "\r\n                             CREATE temporary TABLE tmpPresPCode (PresID INT, PCode VARCHAR(50));" +
                             "\r\n                             INSERT INTO tmpPresPCode (PresID, PCode)" +
                             "\r\n                             SELECT b.PresID, a.PCode" +
                             "\r\n                               FROM ParticularPres a" +
                             "\r\n                               JOIN Prescription b ON a.PresId = b.PresID" +
                             "\r\n                              WHERE b.ID = @iID AND b.TreatDate = @iTreatDate AND b.Seq = @iSeq;" +
                             "\r\n  " +
                             "\r\n\t                        UPDATE ParticularPres" +
                             "\r\n\t\t                        SET Valid = 'N' " +
                             "\r\n\t                        WHERE PresId IN (SELECT presId FROM Prescription WHERE ID = @iID AND TreatDate = @iTreatDate AND Seq = @iSeq)" +
                             "\r\n                            AND PCode IN (SELECT PCode FROM tmpPresPCode);" +
                             "\r\n " +
                             "\r\n                             DROP TEMPORARY TABLE TmpPresPCode\t;" +
                             "\r\n\t" +
                             "\r\n                            ";
            }
            // Presc
            foreach (DataRow dr in dsPres.Tables[0].Rows)
            {
                // An empty or whitespace GroupID is overwritten with -1 in the caller's DataRow
                // itself, so the stored GroupID is -1. After a reload it appears as '-1', not ''.
                if (string.IsNullOrWhiteSpace(dr["GroupID"].ToString())) dr["GroupID"] = -1;
                // One INSERT is appended per row of Tables[0]. Values shared by every line come
                // from the caller's parameters (@iTreatDate, @iID, @iDoctorID, @iTotalDays,
                // @iTxDiv, @iMemo and the rest). Per-line values are bound through AddPresParam
                // into placeholders {0}-{12}. The arguments are evaluated left to right, so the
                // numbered names follow column order. Seq is @wSeq when @iSeq is ''. UpdId '' and
                // UpdDate 1900-01-01 mark a line never updated. A NULL @iDisplayDays falls back to
                // the setting's maximum, and a NULL @iAppPrescription to 'N'.
                strQry += "INSERT INTO Prescription (TreatDate, Seq, ID, DoctorID, MediPayDiv, Code, CodeName, OneTimeMediDose, Count, Days,\tTotalDays, TxDiv, ListIndex, HoardDiv, CodeDiv,\tMemo, `Usage`, DiseaseFlag, Pregnant" +
                                        "\r\n\t\t\t\t\t\t                            , AddId, AddDate, Valid, UpdId, UpdDate, DisplayDays, GroupID, DCode, DurYn, AppPrescription, PRN, DCode2, NonFacePrescription) " +
                                        "\r\n                            VALUES (@iTreatDate, CASE WHEN @iSeq = '' THEN @wSeq ELSE @iSeq END, @iID, @iDoctorID, " +
                                        string.Format("{0}, {1}, {2}, {3}, {4}, {5}, " +
                                        "\r\n                                    @iTotalDays, @iTxDiv, {6}, {7}, {8}, @iMemo, {9}, @iDiseaseFlag, @iPregnant, @iUserID, NOW(), 'Y', '', CAST('1900-01-01' as DATETIME)," +
                                        "\r\n                                    IFNULL(@iDisplayDays,(SELECT MAX(DisplayDays) FROM GalreriaSetting)), {10}, @iDCode, {11}, IFNULL(@iAppPrescription,'N'), {12}, @iDCode2, @iNonFacePrescription);" +
                                        "\r\n" +
                                        "\r\n                ", AddPresParam(cmdParam, "MediPayDiv", dr["MediPayDiv"]), AddPresParam(cmdParam, "Code", dr["Code"]),
                                                                AddPresParam(cmdParam, "CodeName", dr["CodeName"]), AddPresParam(cmdParam, "OneTimeMediDose", dr["OneTimeMediDose"]),
                                                                AddPresParam(cmdParam, "Count", dr["Count"]), AddPresParam(cmdParam, "Days", dr["Days"]),
                                                                AddPresParam(cmdParam, "ListIndex", dr["ListIndex"]), AddPresParam(cmdParam, "HoardDiv", dr["HoardDiv"]),
                                                                AddPresParam(cmdParam, "CodeDiv", dr["CodeDiv"]), AddPresParam(cmdParam, "Usage", dr["Usage"]),
                                                                AddPresParam(cmdParam, "GroupID", dr["GroupID"]), AddPresParam(cmdParam, "DurYn", dr["DurYn"]),
                                                                AddPresParam(cmdParam, "PRN", dr["PRN"]));
            }
            // Pcode
            foreach (DataRow dr in dsPres.Tables[1].Rows)
            {
                // Rows of Tables[1] whose PCode starts with 'M' become no ParticularPres row.
                // Instead they write MT024 as 'Y/' + row Code + '/' + row PNote, e.g. 'Y/X1/note'.
                // The write goes onto every valid line of the patient on that date whose Code
                // equals the caller's @iCode, in any Seq.
                if (dr["PCode"].ToString().Substring(0, 1) == "M")
                {
                    strQry += @"UPDATE Prescription
                                     SET MT024 = CONCAT('Y/', " + string.Format("{0}, '/' , {1}), UpdID = @iUserID, UpdDate = NOW()",
                                                                    AddPresParam(cmdParam, "Code", dr["Code"]), AddPresParam(cmdParam, "PNote", dr["PNote"]))
                                + @"
                                   WHERE TreatDate = @iTreatDate
                                     AND  ID        = @iID
                                     AND  Valid     = 'Y'
                                     AND  Code      = @iCode; ";
                }
                else
                {
                    // Any other PCode inserts one note per valid line matching the date, ID, the
                    // row's own Seq and @iCode. If none match, nothing is inserted. These
                    // statements run after the INSERTs in the same batch, so lines created by this
                    // save are visible and supply their new PresId. When a new Seq is generated,
                    // the row's Seq must already hold that value for the note to attach.
                    strQry += @"INSERT INTO ParticularPres(PresId, PCode, PNote, PRemark, Valid, AddId, AddDate, UpdId, UpdDate)
                                  SELECT  PresId , " + string.Format("{0}, {1}, {2}, 'Y', @iUserID, NOW(), '', CAST('1900-01-01' as DATETIME)" + @"
                                    FROM  Prescription
                                   WHERE  TreatDate = @iTreatDate
                                     AND  ID        = @iID
                                     AND  Seq       = {3}
                                     AND  Valid     = 'Y'
                                     AND  Code      = @iCode; ", AddPresParam(cmdParam, "PCode", dr["PCode"]), AddPresParam(cmdParam, "PNote", dr["PNote"]),
                                                                AddPresParam(cmdParam, "PRemark", dr["PRemark"]), AddPresParam(cmdParam, "Seq", dr["Seq"]));
                }
            }

            // The whole batch, built from the branch chosen above plus the row statements, runs as
            // one ExecuteNonQuery with the extended parameter list.
            return Sql.ExecuteNonQuery(strQry, cmdParam);
        }

        // 처방 Seq 조회
        private DataTable mfnPrescriptionSeq(List<MySqlParameter> param)
        {
            // This uses the same formula as @wSeq in mfnPrescriptionSave, so it returns the number
            // a new save would get for @iTreatDate: 00009 gives 00010. CAST to signed orders the
            // values numerically before the one is added.
            String strQry = "SELECT LPAD(IFNULL(MAX(CAST(Seq as signed)), 0) + 1, 5, '0') Seq FROM Prescription WHERE TreatDate = @iTreatDate; ";
            return Sql.ExecuteData(strQry, param);
        }
        // 처방 Seq 조회
        private DataTable mfnPrescriptionSeqChk(List<MySqlParameter> param)
        {
            // Any row returned (value 'x') means another patient already holds a valid line with
            // this Seq on this date. An empty table means the Seq is not used by anyone else.
            String strQry = "SELECT 'x' FROM Prescription WHERE Valid = 'Y' AND TreatDate = @iTreatDate AND Seq = @iSeq AND ID != @iID";
            return Sql.ExecuteData(strQry, param);
        }

        // DUR 여부 저장
        private int mfnDURYnSave(List<MySqlParameter> param)
        {
            String strQry = "";
            // DurYn is set to 'Y' on every valid line of the given ID, date and Seq. The update is
            // stamped with @iUserID and the current time.
            strQry = "UPDATE Prescription SET DurYn = 'Y', UpdID = @iUserID, UpdDate = NOW()  ";
            strQry += "WHERE Valid = 'Y' AND TreatDate = @iTreatDate AND Id = @iID AND Seq = @iSeq ";

            return Sql.ExecuteNonQuery(strQry, param);
        }
        #endregion  토쿄자 처방
    }
}
