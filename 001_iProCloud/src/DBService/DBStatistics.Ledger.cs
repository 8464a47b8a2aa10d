/*
 * Builds the ledgers and income and expense statistics as multi-statement SQL run through
 * Sql.ExecuteDataSet, which gives one result table per statement. Each entry reads its period from
 * the caller's @i* parameters and appends @wDateF and @wDateT via SetPeriod, so the caller's list
 * is changed in place. Every entry starts with SummarySql, a single row of period totals. The
 * daily ledger wraps that row with desk-cash closing figures and adds receipt-kind shares and
 * detail rows. Monthly and yearly ledgers add per-day or per-month totals, and the statistics add
 * per-kind and per-subject totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// 결산장부(일간/월간/연간)와 수입통계. Dates are yyyyMMdd text; one period runs from @wDateF to @wDateT.
    /// Table 0 of every ledger is one row of Sheet* sums that the screens read by name.
    /// </summary>
    public partial class DBStatistics : ISqlDataAccess
    {
        /// <summary>
        /// Percentage template: part / whole × 100 to one decimal. NULLIF makes the division NULL
        /// when the whole is 0, and IFNULL turns that into 0. For example, 25 of 80 gives
        /// ROUND(0.3125 × 100, 1) = 31.3.
        /// </summary>
        private const string Per = "ROUND(IFNULL({0} / NULLIF({1}, 0), 0) * 100, 1)";

        // Receipt (r) and other income/expense (e) sums of the period, then the Sheet columns built from them.
        private static string SummarySql()
        {
            string s = @"
SELECT r.*, e.*, v.*, a.*
  FROM (SELECT IFNULL(SUM(CashPrice), 0) RCash, IFNULL(SUM(CardPrice), 0) RCard, IFNULL(SUM(OnlinePrice), 0) ROnline
             , IFNULL(SUM(CASE WHEN Done = 'Y' THEN CashPrice + OnlinePrice END), 0) RDone
             , IFNULL(SUM(HealthAppPrice), 0) RHealth, IFNULL(SUM(CardFeePrice), 0) RFee, IFNULL(SUM(BeautiVat), 0) RVat
             , IFNULL(SUM(CASE WHEN IFNULL(NonInsPrice, 0) = 0 THEN CardPrice END), 0) RCardI
             , IFNULL(SUM(CASE WHEN IFNULL(NonInsPrice, 0) <> 0 THEN CardPrice END), 0) RCardN
             , IFNULL(SUM(CASE WHEN IFNULL(NonInsPrice, 0) = 0 AND Done = 'Y' THEN CashPrice + OnlinePrice END), 0) RDoneI
             , IFNULL(SUM(CASE WHEN IFNULL(NonInsPrice, 0) <> 0 AND Done = 'Y' THEN CashPrice + OnlinePrice END), 0) RDoneN
             , IFNULL(SUM(CASE WHEN IFNULL(NonInsPrice, 0) = 0 AND IFNULL(Done, 'N') <> 'Y' THEN CashPrice + OnlinePrice END), 0) RNotDoneI
             , IFNULL(SUM(CASE WHEN IFNULL(NonInsPrice, 0) <> 0 AND IFNULL(Done, 'N') <> 'Y' THEN CashPrice + OnlinePrice END), 0) RNotDoneN
          FROM Receipt WHERE Valid = 'Y' AND ReceiptDate BETWEEN @wDateF AND @wDateT) r
     , (SELECT IFNULL(SUM(CASE WHEN InOutGubun = 'I' THEN CashPrice END), 0) ICash
             , IFNULL(SUM(CASE WHEN InOutGubun = 'I' THEN CardPrice END), 0) ICard
             , IFNULL(SUM(CASE WHEN InOutGubun = 'I' THEN OnlinePrice END), 0) IOnline
             , IFNULL(SUM(CASE WHEN InOutGubun = 'I' THEN DonePrice END), 0) IDone
             , IFNULL(SUM(CASE WHEN InOutGubun = 'O' THEN CashPrice END), 0) OCash
             , IFNULL(SUM(CASE WHEN InOutGubun = 'O' THEN CardPrice END), 0) OCard
             , IFNULL(SUM(CASE WHEN InOutGubun = 'O' THEN OnlinePrice END), 0) OOnline
             , IFNULL(SUM(CASE WHEN DeskCashFlag = 'Y' THEN (CASE WHEN InOutGubun = 'I' THEN CashPrice ELSE -CashPrice END) END), 0) EDesk
          FROM EtcReceipt WHERE Valid = 'Y' AND EtcDate BETWEEN @wDateF AND @wDateT) e
     , (SELECT COUNT(*) TotVisit, COUNT(DISTINCT x.Visitdate) TreatDays
             , IFNULL(SUM(CASE WHEN DATE_FORMAT(p.FirstDate, '%Y%m%d') = x.Visitdate THEN 1 END), 0) NewPatient
             , IFNULL(SUM(CASE WHEN IFNULL(x.ApptimeID, '') NOT IN ('', '0') THEN 1 END), 0) AppVisit
          FROM Visit x LEFT JOIN Patient p ON p.ID = x.ID WHERE x.Valid = 'Y' AND x.Visitdate BETWEEN @wDateF AND @wDateT) v
     , (SELECT COUNT(*) TotApp, IFNULL(SUM(CASE WHEN ChangeType = '9' THEN 1 END), 0) VisitApp
             , IFNULL(SUM(CASE WHEN ChangeType <> '9' AND ExecuteFlag = 'C' THEN 1 END), 0) CAApp
             , IFNULL(SUM(CASE WHEN ChangeType <> '9' AND ExecuteFlag = 'B' THEN 1 END), 0) BAApp
          FROM AppTime WHERE Valid = 'Y' AND AppDate BETWEEN @wDateF AND @wDateT) a";

            // Column list over that row. {P:part|whole} is shorthand expanded below into Per; for
            // example, {P:OCash|OCash + OCard + OOnline + RFee} becomes the percentage of OCash in
            // that sum. Sheet1 totals income by payment kind, Sheet2 expense including card fees,
            // and Sheet5 receipts against other income. Sheet6 splits receipts by NonInsPrice. The
            // LABEL averages divide by TreatDays, the days that had visits. DeskIO feeds the daily
            // desk-cash sheet.
            string c = @"
SELECT RCash + ICash Sheet1CashPrice, {P:RCash + ICash|RCash + ICash + RCard + ICard + ROnline + IOnline} Sheet1CashPricePer
     , RCard + ICard Sheet1CardPrice, {P:RCard + ICard|RCash + ICash + RCard + ICard + ROnline + IOnline} Sheet1CardPricePer
     , ROnline + IOnline Sheet1OnlinePrice, {P:ROnline + IOnline|RCash + ICash + RCard + ICard + ROnline + IOnline} Sheet1OnlinePricePer
     , RCash + ICash + RCard + ICard + ROnline + IOnline Sheet1TotPrice, RDone + IDone Sheet1DonePrice
     , RHealth Sheet1ReceiptHealthCashPrice
     , IFNULL((SELECT SUM(UnionFee) FROM GalreriaTreatDay WHERE Valid = 'Y' AND TreatDate BETWEEN @wDateF AND @wDateT), 0) Sheet1UnionFee
     , OCash Sheet2OutCashPrice, {P:OCash|OCash + OCard + OOnline + RFee} Sheet2OutCashPricePer
     , OCard Sheet2OutCardPrice, {P:OCard|OCash + OCard + OOnline + RFee} Sheet2OutCardPricePer
     , OOnline Sheet2OutOnlinePrice, {P:OOnline|OCash + OCard + OOnline + RFee} Sheet2OutOnlinePricePer
     , RFee Sheet2ReceiptCardFeePrice, {P:RFee|OCash + OCard + OOnline + RFee} Sheet2ReceiptCardFeePricePer
     , OCash + OCard + OOnline + RFee Sheet2OutTotPrice, RVat Sheet2ReceiptVatPrice
     , RCash + ICash + RCard + ICard + ROnline + IOnline - (OCash + OCard + OOnline + RFee) Sheet2TodayInOutTot
     , RCash + ICash + RCard + ICard + ROnline + IOnline - (OCash + OCard + OOnline + RFee) Sheet2MonthInOutTot
     , NewPatient Sheet4NewPatient, {P:NewPatient|TotVisit} Sheet4NewPatientPer
     , TotVisit - NewPatient Sheet4OldPatient, {P:TotVisit - NewPatient|TotVisit} Sheet4OldPatientPer, TotVisit Sheet4TotPatient
     , AppVisit Sheet4AppVisit, {P:AppVisit|TotVisit} Sheet4AppVisitPer
     , TotVisit - AppVisit Sheet4NonAppVisit, {P:TotVisit - AppVisit|TotVisit} Sheet4NonAppVisitPer, TotVisit Sheet4TotVisit
     , VisitApp Sheet4VisitApp, {P:VisitApp|TotApp} Sheet4VisitAppPer, CAApp Sheet4CAApp, {P:CAApp|TotApp} Sheet4CAAppPer
     , BAApp Sheet4BAApp, {P:BAApp|TotApp} Sheet4BAAppPer
     , TotApp - VisitApp - CAApp - BAApp Sheet4NonVisitApp, {P:TotApp - VisitApp - CAApp - BAApp|TotApp} Sheet4NonVisitAppPer, TotApp Sheet4TotApp
     , RCash Sheet5ReceiptCashPrice, {P:RCash|RCash + RCard + ROnline + ICash + ICard + IOnline} Sheet5ReceiptCashPricePer
     , RCard Sheet5ReceiptCardPrice, {P:RCard|RCash + RCard + ROnline + ICash + ICard + IOnline} Sheet5ReceiptCardPricePer
     , ROnline Sheet5ReceiptOnlinePrice, {P:ROnline|RCash + RCard + ROnline + ICash + ICard + IOnline} Sheet5ReceiptOnlinePricePer
     , ICash Sheet5EtcCashPrice, {P:ICash|RCash + RCard + ROnline + ICash + ICard + IOnline} Sheet5EtcCashPricePer
     , ICard Sheet5EtcCardPrice, {P:ICard|RCash + RCard + ROnline + ICash + ICard + IOnline} Sheet5EtcCardPricePer
     , IOnline Sheet5EtcOnlinePrice, {P:IOnline|RCash + RCard + ROnline + ICash + ICard + IOnline} Sheet5EtcOnlinePricePer
     , RCash + RCard + ROnline Sheet5ReceiptTOTPrice, ICash + ICard + IOnline Sheet5EtcTOTPrice
     , RCash + RCard + ROnline + ICash + ICard + IOnline Sheet5TotPrice, RDone + IDone Sheet5DonePrice
     , RCardI Sheet6CardPriceI, {P:RCardI|RCash + RCard + ROnline} Sheet6CardPriceIPer
     , RCardN Sheet6CardPriceN, {P:RCardN|RCash + RCard + ROnline} Sheet6CardPriceNPer
     , RDoneI Sheet6DoneCashPriceI, {P:RDoneI|RCash + RCard + ROnline} Sheet6DoneCashPriceIPer
     , RDoneN Sheet6DoneCashPriceN, {P:RDoneN|RCash + RCard + ROnline} Sheet6DoneCashPriceNPer
     , RNotDoneI Sheet6NotDoneCashPriceI, {P:RNotDoneI|RCash + RCard + ROnline} Sheet6NotDoneCashPriceIPer
     , RNotDoneN Sheet6NotDoneCashPriceN, {P:RNotDoneN|RCash + RCard + ROnline} Sheet6NotDoneCashPriceNPer
     , RCash + RCard + ROnline Sheet6TotPrice
     , TreatDays LABELTreatDateCount, TotVisit LABELTotPatient, NewPatient LABELNewPatient, TotVisit - NewPatient LABELOldPatient
     , ROUND(IFNULL(TotVisit / NULLIF(TreatDays, 0), 0), 1) LABELTotPatientDayPer
     , ROUND(IFNULL(NewPatient / NULLIF(TreatDays, 0), 0), 1) LABELNewPatientDayPer
     , ROUND(IFNULL((TotVisit - NewPatient) / NULLIF(TreatDays, 0), 0), 1) LABELOldPatientDayPer
     , AppVisit LABELAppVisit, TotVisit - AppVisit LABELNonAppVisit
     , RCash + EDesk DeskIO
  FROM (" + s + ") t";
            // Each {P:a|b} match becomes Per with both parts wrapped in parentheses, so a sum like
            // a + b is divided as a whole. The part ends at the first '|' and the whole at the
            // first '}', so neither may contain those characters.
            return System.Text.RegularExpressions.Regex.Replace(c, @"\{P:([^|]+)\|([^}]+)\}", m => string.Format(Per, "(" + m.Groups[1].Value + ")", "(" + m.Groups[2].Value + ")"));
        }

        /// <summary>
        /// Bounds are inclusive yyyyMMdd text used by every BETWEEN in this class.
        /// </summary>
        private static void SetPeriod(List<MySqlParameter> param, string dateF, string dateT)
        {
            param.Add(new MySqlParameter("@wDateF", dateF));
            param.Add(new MySqlParameter("@wDateT", dateT));
        }

        // Income rows (treatment receipts and other income) and expense rows of the period.
        private const string InDetailSql = @"
SELECT IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = r.ReceiptCode), '') ReceiptInSubject
     , CONCAT(p.Name, '(', p.ChartID, ')') InCustNo, CASE WHEN r.Done = 'Y' THEN '현영' ELSE '' END InReceiptGubun
     , r.CashPrice InCashPrice, r.CardPrice InCardPrice, r.OnlinePrice InOnlinePrice, r.CashPrice + r.CardPrice + r.OnlinePrice InTOTReceiptPrice
     , IFNULL(r.HealthAppPrice, 0) HealthAppPrice, '' EtcSlip, 'Y' DeskCashFlag, REPLACE(IFNULL(r.Note, ''), CONCAT(CHAR(13), CHAR(10)), ' ') Memo
     , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = r.Receiptor), '') Receiptor, r.ID, r.ReceiptID, '1' Gubun, r.AddDate InAddDate
  FROM Receipt r JOIN Patient p ON p.ID = r.ID
 WHERE r.Valid = 'Y' AND r.ReceiptDate BETWEEN @wDateF AND @wDateT
 UNION ALL
SELECT IFNULL((SELECT SubjectName FROM EtcSubjectCode WHERE SubjectCode = e.EtcSubject), ''), IFNULL(e.EtcCust, ''), IFNULL(e.EtcDesc, '')
     , e.CashPrice, e.CardPrice, e.OnlinePrice, e.CashPrice + e.CardPrice + e.OnlinePrice
     , 0, IFNULL(e.EtcSlip, ''), IFNULL(e.DeskCashFlag, ''), IFNULL(e.EtcMemo, '')
     , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = e.DoctorId), ''), '', e.EtcID, '3', e.AddDate
  FROM EtcReceipt e
 WHERE e.Valid = 'Y' AND e.InOutGubun = 'I' AND e.EtcDate BETWEEN @wDateF AND @wDateT
 ORDER BY InAddDate;
SELECT e.EtcID, IFNULL((SELECT SubjectName FROM EtcSubjectCode WHERE SubjectCode = e.EtcSubject), '') ReceiptOutSubject, IFNULL(e.EtcCust, '') OutCustNo
     , IFNULL(e.EtcDesc, '') OutReceiptGubun, e.CashPrice OutCashPrice, e.CardPrice OutCardPrice, e.OnlinePrice OutOnlinePrice
     , CONCAT_WS(',', IF(e.CashPrice <> 0, '현금', NULL), IF(e.CardPrice <> 0, '카드', NULL), IF(e.OnlinePrice <> 0, '온라인', NULL)) PayKind
     , e.CashPrice + e.CardPrice + e.OnlinePrice OutTOTReceiptPrice, IFNULL(e.EtcSlip, '') EtcSlip, IFNULL(e.DeskCashFlag, '') DeskCashFlag
     , IFNULL(e.EtcMemo, '') EtcDesc, IFNULL((SELECT Name FROM Doctor WHERE DoctorID = e.DoctorId), '') OutUserID
  FROM EtcReceipt e
 WHERE e.Valid = 'Y' AND e.InOutGubun = 'O' AND e.EtcDate BETWEEN @wDateF AND @wDateT
 ORDER BY e.AddDate;";

        //일간장부: summary with the desk cash book, receipt kinds, income rows, expense rows.
        private DataSet getStatisticDay(List<MySqlParameter> param)
        {
            // An @iDate parameter must be present, since Find's result is dereferenced. The one
            // day is both ends of the period.
            string date = param.Find(p => p.ParameterName == "@iDate").Value.ToString();
            SetPeriod(param, date, date);
            // The first table is the summary row plus the day's desk-cash closing, left-joined so
            // a day with no closing row still returns. Sheet3Status is '1' without a closing row,
            // '3' when CloseFlag is 'Y', and '2' otherwise. Closing cash is start + DeskIO −
            // OutPrice; for example, 100000 + 45000 − 20000 = 125000. The second table groups
            // receipts by kind, each with its share of the period total as a fraction to three
            // places, where the windowed SUM is the grand total.
            string sql = @"
SELECT s.*
     , CASE WHEN d.CloseDate IS NULL THEN '1' WHEN d.CloseFlag = 'Y' THEN '3' ELSE '2' END Sheet3Status
     , @wInit Sheet3InitPrice, s.DeskIO Sheet3IOPrice, IFNULL(d.OutPrice, 0) Sheet3OutPrice
     , @wInit + s.DeskIO - IFNULL(d.OutPrice, 0) Sheet3ClosePrice, IFNULL(d.CloseMemo, '') Sheet3CloseMemo
  FROM (" + SummarySql() + @") s
  LEFT JOIN DeskCashClose d ON d.CloseDate = @wDateF;
SELECT IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = ReceiptCode), ReceiptCode) Sheet7ReceiptGubun
     , SUM(CashPrice + CardPrice + OnlinePrice) Sheet7RealPrice
     , ROUND(IFNULL(SUM(CashPrice + CardPrice + OnlinePrice) / NULLIF(SUM(SUM(CashPrice + CardPrice + OnlinePrice)) OVER (), 0), 0), 3) Sheet7ReceiptGubunPer
  FROM Receipt WHERE Valid = 'Y' AND ReceiptDate BETWEEN @wDateF AND @wDateT
 GROUP BY ReceiptCode ORDER BY Sheet7RealPrice DESC;" + InDetailSql;

            // The day starts with the saved start cash, else with the last closed day's closing cash.
            param.Add(new MySqlParameter("@wInit", Sql.ExecuteScalar(@"
SELECT IFNULL((SELECT InitPrice FROM DeskCashClose WHERE CloseDate = @wDateF),
       IFNULL((SELECT ClosePrice FROM DeskCashClose WHERE CloseDate < @wDateF AND CloseFlag = 'Y' ORDER BY CloseDate DESC LIMIT 1), 0));", param)));
            // Runs with @wInit already added. The tables come back in this order: summary with
            // desk cash, receipt kinds, income rows, expense rows.
            return Sql.ExecuteDataSet(sql, param);
        }

        //월간장부(@iYYYYMM, 일별 상세) / 연간장부(@iYYYY, 월별 상세)
        private DataSet getStatisticMon(List<MySqlParameter> param)
        {
            // @iYYYYMM gives a period from day 01 to day 31 of that month. The tables are the
            // summary, then one row per day.
            string ym = param.Find(p => p.ParameterName == "@iYYYYMM").Value.ToString();
            SetPeriod(param, ym + "01", ym + "31");
            return Sql.ExecuteDataSet(SummarySql() + ";" + PeriodDetailSql(8), param);
        }

        private DataSet getStatisticYear(List<MySqlParameter> param)
        {
            // The period runs from 0101 to 1231 of @iYYYY. The tables are the summary, then one
            // row per month.
            string y = param.Find(p => p.ParameterName == "@iYYYY").Value.ToString();
            SetPeriod(param, y + "0101", y + "1231");
            return Sql.ExecuteDataSet(SummarySql() + ";" + PeriodDetailSql(6), param);
        }

        // One row per day (len 8) or month (len 6).
        private static string PeriodDetailSql(int len)
        {
            // Receipts and other income and expense are unioned into one shape, with zeros where a
            // source has no such column, then grouped by the first len characters of the date. For
            // example, 8 keeps the day and 6 cuts it to yyyyMM. Only receipts carry card fees.
            // TOTReceiptPrice is income minus expense and fees. Periods with no rows produce no
            // row.
            return string.Format(@"
SELECT ReceiptDate, SUM(InCash) InCashPrice, SUM(InCard) InCardPrice, SUM(InOnline) InOnlinePrice, SUM(InDone) InDoneCashPrice
     , SUM(OutCash) OutCashPrice, SUM(OutCard) OutCardPrice, SUM(OutOnline) OutOnlinePrice, SUM(Fee) CardFeePrice
     , SUM(InCash + InCard + InOnline) InTOTReceiptPrice, SUM(OutCash + OutCard + OutOnline + Fee) OutTOTReceiptPrice
     , SUM(InCash + InCard + InOnline - OutCash - OutCard - OutOnline - Fee) TOTReceiptPrice
  FROM (SELECT LEFT(ReceiptDate, {0}) ReceiptDate, CashPrice InCash, CardPrice InCard, OnlinePrice InOnline
             , CASE WHEN Done = 'Y' THEN CashPrice + OnlinePrice ELSE 0 END InDone, 0 OutCash, 0 OutCard, 0 OutOnline, IFNULL(CardFeePrice, 0) Fee
          FROM Receipt WHERE Valid = 'Y' AND ReceiptDate BETWEEN @wDateF AND @wDateT
         UNION ALL
        SELECT LEFT(EtcDate, {0}), CASE WHEN InOutGubun = 'I' THEN CashPrice ELSE 0 END, CASE WHEN InOutGubun = 'I' THEN CardPrice ELSE 0 END
             , CASE WHEN InOutGubun = 'I' THEN OnlinePrice ELSE 0 END, CASE WHEN InOutGubun = 'I' THEN IFNULL(DonePrice, 0) ELSE 0 END
             , CASE WHEN InOutGubun = 'O' THEN CashPrice ELSE 0 END, CASE WHEN InOutGubun = 'O' THEN CardPrice ELSE 0 END
             , CASE WHEN InOutGubun = 'O' THEN OnlinePrice ELSE 0 END, 0
          FROM EtcReceipt WHERE Valid = 'Y' AND EtcDate BETWEEN @wDateF AND @wDateT) x
 GROUP BY ReceiptDate ORDER BY ReceiptDate;", len);
        }

        //수입통계: summary, receipts per kind (largest first), other income per subject, 3 years by month.
        private DataSet getStatisticsReceiptIN(List<MySqlParameter> param)
        {
            // The period comes from @iDateFROM and @iDateTO. @wYear is this PC's current year, not
            // the period's, so the month table always ends at the current year.
            SetPeriod(param, param.Find(p => p.ParameterName == "@iDateFROM").Value.ToString(), param.Find(p => p.ParameterName == "@iDateTO").Value.ToString());
            param.Add(new MySqlParameter("@wYear", DateTime.Now.Year));
            // After the summary: receipts per kind, largest first, with code '999' shown as an
            // empty code; then other income per subject. Last comes a 12-row month table built
            // from a fixed 01–12 list, so months without income still show zeros. It sums receipts
            // plus other income per month for the year two before, the year before and this year,
            // matching rows by the yyyy and MM parts of the date text.
            string sql = SummarySql() + @";
SELECT CASE WHEN ReceiptCode = '999' THEN '' ELSE ReceiptCode END ReceiptCode
     , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = ReceiptCode), '') ReceiptGubun
     , SUM(CashPrice) CashPrice, SUM(CardPrice) CardPrice, SUM(OnlinePrice) OnlinePrice, SUM(CashPrice + CardPrice + OnlinePrice) TOTReceiptPrice
  FROM Receipt WHERE Valid = 'Y' AND ReceiptDate BETWEEN @wDateF AND @wDateT
 GROUP BY 1, 2 ORDER BY TOTReceiptPrice DESC;
SELECT EtcSubject, IFNULL((SELECT SubjectName FROM EtcSubjectCode WHERE SubjectCode = e.EtcSubject), '') EtcReceiptGubun
     , SUM(CashPrice) CashPrice, SUM(CardPrice) CardPrice, SUM(OnlinePrice) OnlinePrice, SUM(CashPrice + CardPrice + OnlinePrice) TOTReceiptPrice
  FROM EtcReceipt e WHERE Valid = 'Y' AND InOutGubun = 'I' AND EtcDate BETWEEN @wDateF AND @wDateT
 GROUP BY EtcSubject ORDER BY TOTReceiptPrice DESC;
SELECT m.M ReceiptDate
     , IFNULL(SUM(CASE WHEN LEFT(x.D, 4) = @wYear - 2 THEN x.Price END), 0) Year2Before
     , IFNULL(SUM(CASE WHEN LEFT(x.D, 4) = @wYear - 1 THEN x.Price END), 0) Year1Before
     , IFNULL(SUM(CASE WHEN LEFT(x.D, 4) = @wYear THEN x.Price END), 0) YearTo
  FROM (SELECT '01' M UNION ALL SELECT '02' UNION ALL SELECT '03' UNION ALL SELECT '04' UNION ALL SELECT '05' UNION ALL SELECT '06'
        UNION ALL SELECT '07' UNION ALL SELECT '08' UNION ALL SELECT '09' UNION ALL SELECT '10' UNION ALL SELECT '11' UNION ALL SELECT '12') m
  LEFT JOIN (SELECT ReceiptDate D, CashPrice + CardPrice + OnlinePrice Price FROM Receipt WHERE Valid = 'Y' AND LEFT(ReceiptDate, 4) >= @wYear - 2
             UNION ALL
             SELECT EtcDate, CashPrice + CardPrice + OnlinePrice FROM EtcReceipt WHERE Valid = 'Y' AND InOutGubun = 'I' AND LEFT(EtcDate, 4) >= @wYear - 2) x
         ON SUBSTRING(x.D, 5, 2) = m.M
 GROUP BY m.M ORDER BY m.M;";
            return Sql.ExecuteDataSet(sql, param);
        }

        //지출통계: summary, other expense per subject (largest first).
        private DataSet getStatisticsReceiptOUT(List<MySqlParameter> param)
        {
            // Same period parameters as the income statistics. The tables are the summary, then
            // 'O' expense totals per subject, largest first.
            SetPeriod(param, param.Find(p => p.ParameterName == "@iDateFROM").Value.ToString(), param.Find(p => p.ParameterName == "@iDateTO").Value.ToString());
            return Sql.ExecuteDataSet(SummarySql() + @";
SELECT EtcSubject, IFNULL((SELECT SubjectName FROM EtcSubjectCode WHERE SubjectCode = e.EtcSubject), '') EtcReceiptGubun
     , SUM(CashPrice) CashPrice, SUM(CardPrice) CardPrice, SUM(OnlinePrice) OnlinePrice, SUM(CashPrice + CardPrice + OnlinePrice) TOTReceiptPrice
  FROM EtcReceipt e WHERE Valid = 'Y' AND InOutGubun = 'O' AND EtcDate BETWEEN @wDateF AND @wDateT
 GROUP BY EtcSubject ORDER BY TOTReceiptPrice DESC;", param);
        }
    }
}
