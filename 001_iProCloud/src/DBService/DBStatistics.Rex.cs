/*
 * Builds one SQL text per statistics screen, keyed by page id, and runs it on request. Shared
 * fragments supply the doctor filter, the doctor-name lookup and the date normalising. Two UNION
 * ALL "fact" sets fill only their own measure column in each branch and put zeros elsewhere, so
 * one pass of SUMs gives per-day, per-patient or per-doctor totals. Every text is concatenated
 * once, when the type initialises. getRexList picks the text by page id and hands it to
 * Sql.ExecuteData with the caller's @iDateF/@iDateT, plus @iDoctors for every page except the two
 * F020 report pages.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// 통계 메뉴 화면(REXMain)의 목록 조회. Page = screen name, tag "Q"; @iDateF/@iDateT are yyyyMMdd,
    /// @iDoctors the doctor button's ",D1,D2" list ('' = all). Column aliases are the grid captions; ID opens the patient.
    /// </summary>
    public partial class DBStatistics : ISqlDataAccess
    {
        private static string Doc(string col) { return "(@iDoctors = '' OR FIND_IN_SET(" + col + ", @iDoctors) > 0)"; }
        /// <summary>
        /// A scalar subquery per row gives the doctor's Name, and a missing match becomes '' rather
        /// than NULL. In grouped queries the argument can be an aggregate such as MAX(x.DoctorID),
        /// so the lookup runs once per group.
        /// </summary>
        private static string DocName(string col) { return "IFNULL((SELECT Name FROM Doctor WHERE DoctorId = " + col + "), '')"; }
        private const string Day8 = "REPLACE(LEFT({0}, 10), '-', '')";
        /// <summary>
        /// GalreriaTreatDay is filtered through its GalreriaTreatNum rows: a day passes when at
        /// least one valid row under it has a listed doctor. The fragment refers to the alias g, so
        /// the enclosing query must name GalreriaTreatDay g.
        /// </summary>
        private static readonly string DayDoc = "(@iDoctors = '' OR EXISTS (SELECT 1 FROM GalreriaTreatNum n WHERE n.GalreriaDayID = g.GalreriaDayId AND n.Valid = 'Y' AND FIND_IN_SET(n.DoctorID, @iDoctors) > 0))";

        // 일자별 내원/신환/예약/진료비/수납 (현황, 기간별현황)
        private static readonly string PeriodFacts = @"
SELECT Visitdate D, 1 V, 0 N, 0 A, 0 T, 0 S, 0 U, 0 R FROM Visit WHERE Valid = 'Y' AND Visitdate BETWEEN @iDateF AND @iDateT AND " + Doc("DoctorID") + @"
 UNION ALL
SELECT " + string.Format(Day8, "FirstDate") + ", 0, 1, 0, 0, 0, 0, 0 FROM Patient WHERE VALID = 'Y' AND " + string.Format(Day8, "FirstDate") + " BETWEEN @iDateF AND @iDateT AND " + Doc("DoctorID") + @"
 UNION ALL
SELECT AppDate, 0, 0, 1, 0, 0, 0, 0 FROM AppTime WHERE Valid = 'Y' AND AppDate BETWEEN @iDateF AND @iDateT AND " + Doc("DoctorID") + @"
 UNION ALL
SELECT g.TreatDate, 0, 0, 0, IFNULL(g.TotalTreatFee, 0), IFNULL(g.SelfFee, 0), IFNULL(g.UnionFee, 0), 0 FROM GalreriaTreatDay g WHERE g.Valid = 'Y' AND g.TreatDate BETWEEN @iDateF AND @iDateT AND " + DayDoc + @"
 UNION ALL
SELECT ReceiptDate, 0, 0, 0, 0, 0, 0, CashPrice + CardPrice + OnlinePrice FROM Receipt WHERE Valid = 'Y' AND ReceiptDate BETWEEN @iDateF AND @iDateT AND " + Doc("DoctorId");

        /// <summary>
        /// In PeriodFacts the date column is named D only in the first branch, and UNION ALL takes
        /// every later branch's date into D. Each branch sets one indicator, so summing gives
        /// counts for V/N/A and amounts for T/S/U/R. For example, a day with 3 visits, 1 new
        /// patient and receipts of 10000 and 5000 gives 내원 3, 신환 1, 수납액 15000. The receipt branch
        /// dates by ReceiptDate. Rows only fall into one group when every branch produces the day
        /// in the same text form.
        /// </summary>
        private const string PeriodCols = "SUM(V) `내원`, SUM(N) `신환`, SUM(A) `예약`, SUM(T) `총진료비`, SUM(S) `본인부담금`, SUM(U) `공단부담금`, SUM(R) `수납액`";

        // 환자·진료일별 진료비(보험)와 수납액 (진료비 수납 3 화면)
        private static readonly string TreatReceiptFacts = @"
SELECT g.ID, g.TreatDate, (SELECT n.DoctorID FROM GalreriaTreatNum n WHERE n.GalreriaDayID = g.GalreriaDayId AND n.Valid = 'Y' ORDER BY n.DiseaseKind LIMIT 1) DoctorID
     , IFNULL(g.TotalTreatFee, 0) T, IFNULL(g.SelfFee, 0) S, IFNULL(g.UnionFee, 0) U, IFNULL(g.NonInsuranceAmount, 0) N, 0 C, 0 K, 0 O
  FROM GalreriaTreatDay g WHERE g.Valid = 'Y' AND g.TreatDate BETWEEN @iDateF AND @iDateT AND " + DayDoc + @"
 UNION ALL
SELECT ID, TreatDate, DoctorId, 0, 0, 0, 0, CashPrice, CardPrice, OnlinePrice
  FROM Receipt WHERE Valid = 'Y' AND TreatDate BETWEEN @iDateF AND @iDateT AND " + Doc("DoctorId");

        /// <summary>
        /// TreatReceiptFacts matches receipts to the treatment day through Receipt.TreatDate, not
        /// ReceiptDate. T/S/U/N come only from GalreriaTreatDay rows and C/K/O only from Receipt
        /// rows, so 수납액 is the sum of cash, card and online per row. The treat rows take their
        /// DoctorID from the first valid GalreriaTreatNum ordered by DiseaseKind. When grouping by
        /// doctor, the treat row and the receipt row of the same visit land in separate groups if
        /// their doctors differ. COUNT(DISTINCT x.ID, x.TreatDate) counts patient-days.
        /// </summary>
        private const string TreatReceiptCols = "SUM(T) `총진료비`, SUM(S) `본인부담금`, SUM(U) `공단부담금`, SUM(N) `비급여`, SUM(C) `현금`, SUM(K) `카드`, SUM(O) `온라인`, SUM(C + K + O) `수납액`";

        // 기간 중 내원한 환자 (구분별현황)
        private static readonly string VisitPatients = "(SELECT DISTINCT ID FROM Visit WHERE Valid = 'Y' AND Visitdate BETWEEN @iDateF AND @iDateT AND " + Doc("DoctorID") + ") v JOIN Patient p ON p.ID = v.ID";
        private const string Age = "FLOOR((CAST(@iDateT AS SIGNED) - CAST(REPLACE(p.BirthDate, '-', '') AS SIGNED)) / 10000)";

        // 심사결과 통보서(F020)의 조정/불능 항목, 통보일 기준
        private const string F020Adjust = @"
  FROM (SELECT JudgeNum, AcceptanceNum, MAX(ImformDate) ImformDate FROM F020_1 GROUP BY JudgeNum, AcceptanceNum) f1
  JOIN F020_3 f3 ON f3.JudgeNum = f1.JudgeNum AND f3.AcceptanceNum = f1.AcceptanceNum
 WHERE REPLACE(f1.ImformDate, '-', '') BETWEEN @iDateF AND @iDateT";

        /// <summary>
        /// The keys are the page ids passed to getRexList, and each value is complete SQL whose
        /// backquoted aliases become the DataTable column names. The dashboard has no GROUP BY, so
        /// it returns a single total row. The F020 pages keep only the latest ImformDate per
        /// JudgeNum/AcceptanceNum, filter by that notice date and take no doctor filter.
        /// </summary>
        private static readonly Dictionary<string, string> RexPages = new Dictionary<string, string>
        {
            ["ReadRexDashBoard"] = "SELECT " + PeriodCols + " FROM (" + PeriodFacts + ") x",

            ["ReadRexMainPeriod"] = "SELECT DATE_FORMAT(D, '%Y-%m-%d') `일자`, " + PeriodCols + " FROM (" + PeriodFacts + ") x GROUP BY D ORDER BY D",

            ["ReadRexTreatReceipt"] = "SELECT DATE_FORMAT(x.TreatDate, '%Y-%m-%d') `진료일`, p.ChartID `차트번호`, p.Name `이름`, " + DocName("MAX(x.DoctorID)") + " `의사`, " + TreatReceiptCols + @", x.ID
  FROM (" + TreatReceiptFacts + ") x JOIN Patient p ON p.ID = x.ID GROUP BY x.ID, x.TreatDate ORDER BY x.TreatDate, p.ChartID",

            ["ReadRexTreatReceiptPeriod"] = "SELECT DATE_FORMAT(TreatDate, '%Y-%m-%d') `진료일`, COUNT(DISTINCT ID) `환자수`, " + TreatReceiptCols + " FROM (" + TreatReceiptFacts + ") x GROUP BY TreatDate ORDER BY TreatDate",

            ["ReadRexTreatReceiptDoctor"] = "SELECT " + DocName("x.DoctorID") + " `의사`, COUNT(DISTINCT x.ID, x.TreatDate) `내원일수`, " + TreatReceiptCols + " FROM (" + TreatReceiptFacts + ") x GROUP BY x.DoctorID ORDER BY 1",

            ["ReadRexReceiptPatient"] = @"
SELECT p.ChartID `차트번호`, p.Name `이름`, COUNT(*) `수납횟수`, SUM(r.CashPrice) `현금`, SUM(r.CardPrice) `카드`, SUM(r.OnlinePrice) `온라인`
     , SUM(r.CashPrice + r.CardPrice + r.OnlinePrice) `수납액`, SUM(IFNULL(r.DiscountPrice, 0)) `할인`, DATE_FORMAT(MAX(r.ReceiptDate), '%Y-%m-%d') `최근수납일`, p.ID
  FROM Receipt r JOIN Patient p ON p.ID = r.ID
 WHERE r.Valid = 'Y' AND r.ReceiptDate BETWEEN @iDateF AND @iDateT AND " + Doc("r.DoctorId") + @"
 GROUP BY p.ID, p.ChartID, p.Name ORDER BY p.ChartID",

            ["ReadRexReceiptDetail"] = @"
SELECT DATE_FORMAT(r.ReceiptDate, '%Y-%m-%d') `수납일`, DATE_FORMAT(r.TreatDate, '%Y-%m-%d') `진료일`, p.ChartID `차트번호`, p.Name `이름`
     , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = r.ReceiptCode), '') `수납구분`
     , r.CashPrice `현금`, r.CardPrice `카드`, r.OnlinePrice `온라인`, r.CashPrice + r.CardPrice + r.OnlinePrice `합계`, IFNULL(r.DiscountPrice, 0) `할인`
     , CASE WHEN r.Done = 'Y' THEN '현영' ELSE '' END `현금영수증`, " + DocName("r.DoctorId") + " `의사`, " + DocName("r.Receiptor") + @" `수납자`, IFNULL(r.Note, '') `메모`, r.ID
  FROM Receipt r JOIN Patient p ON p.ID = r.ID
 WHERE r.Valid = 'Y' AND r.ReceiptDate BETWEEN @iDateF AND @iDateT AND " + Doc("r.DoctorId") + @"
 ORDER BY r.ReceiptDate, r.AddDate",

            ["ReadRexNonInsIncome"] = @"
SELECT IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = r.ReceiptCode), '기타') `진료유형`, COUNT(*) `건수`
     , SUM(IFNULL(r.NonInsPrice, 0)) `비보험수입`, SUM(r.CashPrice) `현금`, SUM(r.CardPrice) `카드`, SUM(r.OnlinePrice) `온라인`
  FROM Receipt r
 WHERE r.Valid = 'Y' AND IFNULL(r.NonInsPrice, 0) <> 0 AND r.ReceiptDate BETWEEN @iDateF AND @iDateT AND " + Doc("r.DoctorId") + @"
 GROUP BY 1 ORDER BY 3 DESC",

            ["ReadRexPatient_NewPatient"] = @"
SELECT DATE_FORMAT(" + string.Format(Day8, "p.FirstDate") + @", '%Y-%m-%d') `첫내원일`, p.ChartID `차트번호`, p.Name `이름`
     , CASE p.Gender WHEN 'M' THEN '남' WHEN 'F' THEN '여' ELSE IFNULL(p.Gender, '') END `성별`
     , FLOOR((CAST(" + string.Format(Day8, "p.FirstDate") + " AS SIGNED) - CAST(REPLACE(p.BirthDate, '-', '') AS SIGNED)) / 10000) `나이`, " + DocName("p.DoctorID") + @" `담당의`, p.ID
  FROM Patient p
 WHERE p.VALID = 'Y' AND " + string.Format(Day8, "p.FirstDate") + " BETWEEN @iDateF AND @iDateT AND " + Doc("p.DoctorID") + @"
 ORDER BY 1, 2",

            ["ReadRexPatient_Visit"] = @"
SELECT DATE_FORMAT(v.Visitdate, '%Y-%m-%d') `접수일`, IFNULL(v.VisitTime, '') `접수시간`, p.ChartID `차트번호`, p.Name `이름`, " + DocName("v.DoctorID") + @" `의사`
     , CASE WHEN " + string.Format(Day8, "p.FirstDate") + @" = v.Visitdate THEN '신환'
            WHEN DATEDIFF(v.Visitdate, (SELECT MAX(x.Visitdate) FROM Visit x WHERE x.ID = v.ID AND x.Valid = 'Y' AND x.Visitdate < v.Visitdate))
                 > IFNULL((SELECT Desc1 FROM EtcCode WHERE SystemID = 'REX' AND CodeKind = 'A01' AND Code = '001'), 365) THEN '준신환'
            ELSE '구환' END `구분`
     , CASE WHEN IFNULL(v.ApptimeID, '') NOT IN ('', '0') THEN '예약' ELSE '' END `예약`
     , CASE WHEN LEFT(REPLACE(IFNULL(v.VisitTime, ''), ':', ''), 4)
                 >= REPLACE(IFNULL((SELECT Desc1 FROM EtcCode WHERE SystemID = 'REX' AND CodeKind = 'A02' AND Code = '001'), '18:00'), ':', '') THEN '야간' ELSE '' END `야간`, v.ID
  FROM Visit v JOIN Patient p ON p.ID = v.ID
 WHERE v.Valid = 'Y' AND v.Visitdate BETWEEN @iDateF AND @iDateT AND " + Doc("v.DoctorID") + @"
 ORDER BY v.Visitdate, v.VisitTime",

            ["ReadRexPatient_AppTime"] = @"
SELECT DATE_FORMAT(a.AppDate, '%Y-%m-%d') `예약일`, IFNULL(a.AppTime, '') `예약시간`, IFNULL(p.ChartID, '') `차트번호`, IFNULL(p.Name, a.Name) `이름`, " + DocName("a.DoctorID") + @" `의사`
     , IFNULL(a.Todo, '') `예약내용`, CASE a.ChangeType WHEN '9' THEN '내원' WHEN '2' THEN '취소' ELSE '' END `상태`, a.ID
  FROM AppTime a LEFT JOIN Patient p ON p.ID = a.ID
 WHERE a.Valid = 'Y' AND a.AppDate BETWEEN @iDateF AND @iDateT AND " + Doc("a.DoctorID") + @"
 ORDER BY a.AppDate, a.AppTime",

            ["ReadRexIntroducer"] = @"
SELECT DATE_FORMAT(i.AddDate, '%Y-%m-%d') `소개일`, p.ChartID `차트번호`, p.Name `이름`, IFNULL(s.Name, IFNULL(n.Name, '')) `소개자`, IFNULL(s.ChartID, '') `소개자차트번호`
     , IFNULL(i.IntroNote, '') `메모`, i.ID
  FROM Introducer i JOIN Patient p ON p.ID = i.ID
  LEFT JOIN Patient s ON s.ID = i.InterID
  LEFT JOIN NonPatient n ON n.NonID = i.InterID
 WHERE i.Valid = 'Y' AND DATE_FORMAT(i.AddDate, '%Y%m%d') BETWEEN @iDateF AND @iDateT AND " + Doc("p.DoctorID") + @"
 ORDER BY i.AddDate",

            ["ReadREXDistribution"] = @"
SELECT '성별' `구분`, CASE p.Gender WHEN 'M' THEN '남' WHEN 'F' THEN '여' ELSE IFNULL(p.Gender, '') END `항목`, COUNT(*) `환자수` FROM " + VisitPatients + @" GROUP BY 2
 UNION ALL
SELECT '연령대', CONCAT(" + Age + " DIV 10 * 10, '대'), COUNT(*) FROM " + VisitPatients + " GROUP BY " + Age + @" DIV 10
 UNION ALL
SELECT '지역', TRIM(CONCAT(IFNULL(p.Si, ''), ' ', IFNULL(p.Gu, ''))), COUNT(*) FROM " + VisitPatients + " GROUP BY 2",

            ["ReadRexUnionFee"] = @"
SELECT DATE_FORMAT(CONCAT(LEFT(g.TreatDate, 6), '01'), '%Y-%m') `진료월`, IFNULL(g.UnionType, '') `보험구분`, COUNT(DISTINCT g.ID) `환자수`, COUNT(*) `내원일수`
     , SUM(g.TotalTreatFee) `총진료비`, SUM(g.SelfFee) `본인부담금`, SUM(g.UnionFee) `청구액`
  FROM GalreriaTreatDay g
 WHERE g.Valid = 'Y' AND g.TreatDate BETWEEN @iDateF AND @iDateT AND " + DayDoc + @"
 GROUP BY 1, 2 ORDER BY 1, 2",

            ["ReadRexChargeReport"] = @"
SELECT DATE_FORMAT(REPLACE(f1.ImformDate, '-', ''), '%Y-%m-%d') `통보일`
     , IFNULL((SELECT MAX(f2.PatientName) FROM F020_2 f2 WHERE f2.JudgeNum = f3.JudgeNum AND f2.AcceptanceNum = f3.AcceptanceNum AND f2.DetailsSerialNum = f3.DetailsSerialNum), '') `수진자`
     , f3.Code `코드`, IFNULL(f3.AdjustReason, '') `조정사유`, IFNULL(f3.UnableJudgeReasonCode, '') `불능사유`, IFNULL(f3.AdjustDetailReason, '') `상세사유`
     , CAST(IFNULL(NULLIF(f3.AdjustAmount, ''), 0) AS SIGNED) `조정금액`" + F020Adjust + @"
 ORDER BY 1, 2",

            ["ReadRexChargeReport_Code"] = @"
SELECT f3.Code `코드`, COUNT(*) `건수`, SUM(CAST(IFNULL(NULLIF(f3.AdjustAmount, ''), 0) AS SIGNED)) `조정금액`" + F020Adjust + @"
 GROUP BY f3.Code ORDER BY 3 DESC",

            ["ReadRexTreatFee"] = @"
SELECT DATE_FORMAT(g.TreatDate, '%Y-%m-%d') `진료일`
     , SUM(CASE WHEN c.CodeName LIKE '%초진%' THEN 1 ELSE 0 END) `초진`, SUM(CASE WHEN c.CodeName LIKE '%재진%' THEN 1 ELSE 0 END) `재진`
     , SUM(CASE WHEN c.CodeName LIKE '%야간%' THEN 1 ELSE 0 END) `야간`, COUNT(*) `합계`, SUM(g.TotalTreatFee) `총진료비`
  FROM GalreriaTreatDay g LEFT JOIN EtcCode c ON c.SystemID = 'GALRERIA' AND c.CodeKind = 'A01' AND c.Code = g.TreatDiv
 WHERE g.Valid = 'Y' AND g.TreatDate BETWEEN @iDateF AND @iDateT AND " + DayDoc + @"
 GROUP BY g.TreatDate ORDER BY g.TreatDate",

            ["ReadRexPrescription"] = @"
SELECT DATE_FORMAT(x.TreatDate, '%Y-%m-%d') `처방일`, p.ChartID `차트번호`, p.Name `이름`, " + DocName("x.DoctorID") + @" `의사`, x.Code `코드`, IFNULL(x.CodeName, '') `약품명`
     , x.OneTimeMediDose `1회투여량`, x.Count `1일투여횟수`, x.TotalDays `총투약일수`, IFNULL(x.Usage, '') `용법`, x.ID
  FROM Prescription x JOIN Patient p ON p.ID = x.ID
 WHERE x.Valid = 'Y' AND x.TreatDate BETWEEN @iDateF AND @iDateT AND " + Doc("x.DoctorID") + @"
 ORDER BY x.TreatDate, p.ChartID, x.Seq",

            ["ReadRexTreattPlan"] = @"
SELECT DATE_FORMAT(" + string.Format(Day8, "t.C61") + @", '%Y-%m-%d') `계획일`, p.ChartID `차트번호`, p.Name `이름`, IFNULL(t.C51, '') `계획명`
     , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'TX' AND CodeKind = 'B01' AND Code = t.C70), '') `분류`, " + DocName("t.C35") + " `의사`, " + DocName("t.C71") + @" `상담자`
     , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'TX' AND CodeKind = 'B02' AND Code = t.C72), '') `상태`
     , IFNULL(SUM(d.C41), 0) `계획금액`, IFNULL(SUM(CASE WHEN d.C06 = 'E' THEN d.C41 END), 0) `완료금액`, t.C20 ID
  FROM TX2223 t JOIN Patient p ON p.ID = t.C20
  LEFT JOIN Tx1435 d ON d.C45 = t.C45 AND IFNULL(d.C10, 'Y') = 'Y'
 WHERE t.C10 = 'Y' AND " + string.Format(Day8, "t.C61") + " BETWEEN @iDateF AND @iDateT AND " + Doc("t.C35") + @"
 GROUP BY t.C45 ORDER BY t.C61",

            ["ReadRexReceiptReportSign"] = @"
SELECT DATE_FORMAT(g.TreatDate, '%Y-%m-%d') `진료일`, p.ChartID `차트번호`, p.Name `이름`, SUM(g.TotalTreatFee) `총진료비`, SUM(g.UnionFee) `공단부담금`
     , SUM(g.SelfFee) `본인부담금`, SUM(g.NonInsuranceAmount) `비급여`
     , IFNULL((SELECT SUM(r.CashPrice + r.CardPrice + r.OnlinePrice) FROM Receipt r WHERE r.ID = g.ID AND r.TreatDate = g.TreatDate AND r.Valid = 'Y'), 0) `수납액`
     , CASE WHEN EXISTS (SELECT 1 FROM SignData s WHERE s.ChartID = p.ChartID AND " + string.Format(Day8, "s.TreatDate") + @" = g.TreatDate) THEN '서명' ELSE '' END `서명`, g.ID
  FROM GalreriaTreatDay g JOIN Patient p ON p.ID = g.ID
 WHERE g.Valid = 'Y' AND g.TreatDate BETWEEN @iDateF AND @iDateT AND " + DayDoc + @"
 GROUP BY g.ID, g.TreatDate ORDER BY g.TreatDate, p.ChartID",
        };

        /// <summary>
        /// An unknown pageid makes the Dictionary indexer throw KeyNotFoundException before any
        /// database call. Parameter names must match the @ names in the chosen text.
        /// </summary>
        private DataTable getRexList(string pageid, List<MySqlParameter> param)
        {
            return Sql.ExecuteData(RexPages[pageid], param);
        }
    }
}
