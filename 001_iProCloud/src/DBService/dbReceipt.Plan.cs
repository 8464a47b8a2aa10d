/*
 * Data access for treatment-fee plans and for receipt lookups, written as private members of the
 * partial dbReceipt class. Each member takes a list of MySqlParameter and hands one SQL string to
 * Sql. Saving a plan always inserts a new ReceiptPlan row. On a change it also retires the old row
 * and moves that patient's receipts and TX2223 rows to the new ID, so the caller passes the old
 * @iPlanID along with the insert values. CheckDeletePlan counts the live receipts that still point
 * at a plan, a count a caller can check before DBDeletePlan. The other queries feed card and
 * cash-receipt terminal matching and the payment certificate, and every one reads only Valid = 'Y'
 * receipts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
        //진료비계획 저장: a change keeps the old plan as history (Valid 'N') and carries its receipts to the new PlanID.
        private int DBSaveReceiptPlan(List<MySqlParameter> param)
        {
            // @iWorkingTag must be in the list, because Find returns null for a missing name and
            // .Value would then throw. The tag 'U' marks a change of an existing plan, and any
            // other value means a new plan.
            bool isUpdate = param.Find(p => p.ParameterName == "@iWorkingTag").Value.ToString() == "U";
            // A new plan stores 0 as OriPlanID, while a change stores the caller's @iOriPlanID. In
            // both cases the inserted row starts as valid ('Y').
            string qry = @"INSERT INTO ReceiptPlan (ID, PlanName, ReceiptCode, TotalPrice, DiscountPrice, DiscountRate, DiscountCode, RealPrice, Remark
                                                  , StartDate, DoctorID, OriPlanID, Valid, AddId, AddDate)
                           VALUES (@iID, @iPlanName, @iReceiptCode, @iTotalPrice, @iDiscountPrice, @iDiscountRate, @iDiscountCode, @iRealPrice, @iRemark
                                 , @iStartDate, @iDoctorID, " + (isUpdate ? "@iOriPlanID" : "0") + ", 'Y', @iUserID, NOW());";
            // The returned value is the new PlanID, and the follow-up updates run only when it is
            // positive.
            int planID = Sql.ExecuteInsertReturnID(qry, param);
            if (planID > 0 && isUpdate)
            {
                // This is added to the caller's own list, so after a change that list holds one
                // more parameter.
                param.Add(new MySqlParameter("@wPlanID", planID));
                // Three statements run in this order. First the old plan (@iPlanID) turns to 'N'
                // and stays as history. Then this patient's valid receipts and TX2223 rows on the
                // old PlanID move to the new one. For example, if plan 40 is replaced by 57, the
                // receipts of @iID on 40 now carry 57, and 40 remains only as an 'N' row that
                // deleteReceiptPlan can remove.
                Sql.ExecuteNonQuery(@"UPDATE ReceiptPlan SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW() WHERE PlanID = @iPlanID;
                                      UPDATE Receipt SET PlanID = @wPlanID WHERE ID = @iID AND PlanID = @iPlanID AND Valid = 'Y';
                                      UPDATE TX2223 SET PlanID = @wPlanID WHERE C20 = @iID AND PlanID = @iPlanID;", param);
            }
            return planID;
        }

        //진료비계획 삭제 전 수납내역 건수
        private int CheckDeletePlan(List<MySqlParameter> param)
        {
            // Only valid receipts are counted, so cancelled receipts do not keep a plan in use.
            return Sql.ExecuteScalar("SELECT COUNT(*) FROM Receipt WHERE PlanID = @iPlanID AND Valid = 'Y';", param);
        }

        //진료비계획 삭제
        private int DBDeletePlan(List<MySqlParameter> param)
        {
            // Only a still-valid plan is retired, and the row is kept as 'N' rather than deleted.
            // Repeating the call changes no ReceiptPlan row, but TX2223 rows on that PlanID are
            // blanked each time.
            return Sql.ExecuteNonQuery(@"UPDATE ReceiptPlan SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW() WHERE PlanID = @iPlanID AND Valid = 'Y';
                                         UPDATE TX2223 SET PlanID = '' WHERE PlanID = @iPlanID;", param);
        }

        //단말기 승인 연결할 수납목록 (CC: 카드, CB: 현금영수증); @iID narrows it to one patient.
        private DataTable getReceiptVistList(List<MySqlParameter> param)
        {
            // Returns one row per receipt of @iReceiptDate not yet linked to an approval, meaning
            // CreditReceiptID is null, empty or '0'. With @iServiceGubun 'CC' a receipt qualifies
            // by a non-zero card amount; any other value needs a non-zero cash plus online amount
            // and Done not 'Y'. A null or empty @iID keeps all patients. Chk starts at 'N',
            // ChkBeauti is 'Y' when BeautiVat is above 0, and each CR LF in Note becomes a space.
            string qry = @"SELECT 'N' Chk, a.Name, a.ChartID, b.CardPrice, b.CashPrice, b.OnlinePrice, b.Done, b.Singo
                                , CASE WHEN IFNULL(b.BeautiVat, 0) > 0 THEN 'Y' ELSE 'N' END ChkBeauti
                                , REPLACE(IFNULL(b.Note, ''), CONCAT(CHAR(13), CHAR(10)), ' ') Note, b.ReceiptKey, b.ID
                             FROM Receipt b JOIN Patient a ON a.ID = b.ID
                            WHERE b.ReceiptDate = @iReceiptDate AND b.Valid = 'Y'
                              AND IFNULL(b.CreditReceiptID, '0') IN ('', '0')
                              AND (IFNULL(@iID, '') = '' OR b.ID = @iID)
                              AND CASE WHEN @iServiceGubun = 'CC' THEN b.CardPrice <> 0
                                       ELSE b.CashPrice + b.OnlinePrice <> 0 AND b.Done <> 'Y' END
                            ORDER BY b.ReceiptKey;";
            return Sql.ExecuteData(qry, param);
        }

        //단말기 승인일의 접수 환자 (그날 수납액과 함께)
        private DataTable getReceiptVistPatientList(List<MySqlParameter> param)
        {
            // Returns one row per valid visit on @iVisitDate, with the same patient's valid
            // receipts of that day summed. The LEFT JOIN keeps visits that have no receipt, and
            // IFNULL turns their sums into 0. ReceiptDate is compared with its dashes removed, so
            // Visitdate is matched as yyyyMMdd. A patient with two visits that day gets two rows,
            // and each row sums all of that day's receipts.
            string qry = @"SELECT a.ID, a.ChartID, a.Name, v.VisitTime
                                , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = v.DoctorID), '') Doctor
                                , IFNULL(SUM(r.CardPrice), 0) CardPrice, IFNULL(SUM(r.CashPrice), 0) CashPrice, IFNULL(SUM(r.OnlinePrice), 0) OnlinePrice
                             FROM Visit v JOIN Patient a ON a.ID = v.ID
                             LEFT JOIN Receipt r ON r.ID = v.ID AND REPLACE(r.ReceiptDate, '-', '') = v.Visitdate AND r.Valid = 'Y'
                            WHERE v.Visitdate = @iVisitDate AND v.Valid = 'Y'
                            GROUP BY v.VisitID, a.ID, a.ChartID, a.Name, v.VisitTime, v.DoctorID
                            ORDER BY v.VisitTime;";
            return Sql.ExecuteData(qry, param);
        }

        //진료비납입확인서: 기간(@iDateF~@iDateT, yyyyMMdd) 안 환자(@iID)의 수납일별 납입액
        private DataTable getAdjustList(List<MySqlParameter> param)
        {
            // Dates are filtered and grouped with their dashes stripped, so 'yyyy-MM-dd' and
            // 'yyyyMMdd' values fall on the same day. HAVING drops days whose total nets to 0; for
            // example, a 30000 payment and a -30000 refund on the same day produce no line.
            string qry = @"SELECT DATE_FORMAT(REPLACE(ReceiptDate, '-', ''), '%Y-%m-%d') ReceiptDate
                                , SUM(IFNULL(CashPrice, 0)) CashPrice, SUM(IFNULL(CardPrice, 0)) CardPrice, SUM(IFNULL(OnlinePrice, 0)) OnlinePrice
                                , SUM(IFNULL(CashPrice, 0) + IFNULL(CardPrice, 0) + IFNULL(OnlinePrice, 0)) TotalPrice
                             FROM Receipt
                            WHERE ID = @iID AND Valid = 'Y' AND REPLACE(ReceiptDate, '-', '') BETWEEN @iDateF AND @iDateT
                            GROUP BY REPLACE(ReceiptDate, '-', '')
                           HAVING TotalPrice <> 0
                            ORDER BY REPLACE(ReceiptDate, '-', '');";
            return Sql.ExecuteData(qry, param);
        }

        //진료비납입확인서 머리: 환자(주민번호 뒷자리는 가림)와 요양기관
        private DataTable getAdjustLPrintList(List<MySqlParameter> param)
        {
            // Only the first six digits and the seventh digit of Ssn are shown, followed by six
            // asterisks. The single Clinic row (LIMIT 1) is cross-joined with the patient, so an
            // unknown @iID returns no row at all.
            string qry = @"SELECT a.Name, CONCAT(LEFT(a.Ssn, 6), '-', SUBSTRING(a.Ssn, 7, 1), '******') Ssn
                                , TRIM(CONCAT(IFNULL(a.Addr1, ''), ' ', IFNULL(a.Addr2, ''))) PatientAddress
                                , c.ClinicName, c.BizNo, c.Address ClinicAddress, c.ChiefName
                             FROM Patient a, (SELECT ClinicName, BizNo, Address, ChiefName FROM Clinic LIMIT 1) c
                            WHERE a.ID = @iID;";
            return Sql.ExecuteData(qry, param);
        }

        //진료비납입확인서 본문: 월별 납입액
        private DataTable getAdjustPrintDetail(List<MySqlParameter> param)
        {
            // ReceiptMonth is built as yyyy-MM from the dashless date, and each month sums all
            // three payment kinds. Months that net to 0 are left out.
            string qry = @"SELECT CONCAT(LEFT(REPLACE(ReceiptDate, '-', ''), 4), '-', SUBSTRING(REPLACE(ReceiptDate, '-', ''), 5, 2)) ReceiptMonth
                                , SUM(IFNULL(CashPrice, 0) + IFNULL(CardPrice, 0) + IFNULL(OnlinePrice, 0)) TotalPrice
                             FROM Receipt
                            WHERE ID = @iID AND Valid = 'Y' AND REPLACE(ReceiptDate, '-', '') BETWEEN @iDateF AND @iDateT
                            GROUP BY ReceiptMonth
                           HAVING TotalPrice <> 0
                            ORDER BY ReceiptMonth;";
            return Sql.ExecuteData(qry, param);
        }

        // No screen saves through ReadAdjust "I" (the certificate is printed, not stored).
        private int saveAdjust(ArrayList param) { throw new NotImplementedException(); }

        //진료비계획 변경이력 삭제: 바뀌기 전 판(Valid 'N')만 지운다.
        private int deleteReceiptPlan(List<MySqlParameter> param)
        {
            // Only superseded rows (Valid 'N') are deleted, so the current plan with this PlanID
            // stays.
            return Sql.ExecuteNonQuery("DELETE FROM ReceiptPlan WHERE PlanID = @iPlanID AND Valid = 'N';", param);
        }
    }
}
