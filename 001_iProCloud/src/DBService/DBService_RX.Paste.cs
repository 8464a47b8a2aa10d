/*
 * These are appointment-book data pages, and each picks its work by working tag. The paste page
 * copies or moves a booking into a new AppTime or AppTimeetc row, and can undo a move by reviving
 * the row it came from. Results and messages go back in the @w* parameters through EndStep. The
 * patient page adds the receipt-list and SMS-list queries.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreateAppointment_PatSel : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                // Passes the parameters to SelPatientData; workingtag is not read.
                return SelPatientData(param);
            }
        }

        /// <summary>
        /// 예약 붙여넣기(P: 잘라내기, P2: 복사)와 예약변경취소(C). Column 1 of the result holds the new Seq.
        /// </summary>
        public class str_CreateAppointment_Paste : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);
                // TreatmentKind "9" selects the AppTimeetc table and anything else selects
                // AppTime. That name is spliced into every query of this page.
                string AppTime = "AppTime" + (GetParamValue(param, "@iTreatmentKind") == "9" ? "etc" : "");
                switch (workingtag)
                {
                    case "P":
                    // P moves (cuts) and P2 copies. An unknown tag only returns EndStep.
                    case "P2": return PasteProc(AppTime, workingtag == "P", param);
                    case "C": return UndoProc(AppTime, param);
                    default: return EndStep(param);
                }
            }

            // A cut keeps the old row as history (as 예약변경 does); a copy is a new booking.
            private DataTable PasteProc(string AppTime, bool isCut, List<MySqlParameter> param)
            {
                // Copies the valid source row (Seq = @iSeq) with the new date, time, doctor, slot
                // and staff. For a cut, the new row keeps ChangeType '9' if the source had it,
                // else '1', and it joins the chain: KeyValue is the source's Seq when its KeyValue
                // is 0 or NULL. For example, the first move of Seq 120 gives KeyValue 120, and
                // later moves keep 120. A copy starts with KeyValue 0.
                mQueryString = string.Format(@"
INSERT INTO {0} (AppDate, AppTime, ID, Name, DoctorID, Duration, ToDo, AppType, Slot, VisitDate, Valid, ChangeType, KeyValue, TreatmentKind, EtcAppType
               , NonePatientPhone, AddId, AddDate, ExecuteFlag, SMSSendYN, AppColor, AppColorF, AppNote, NurseID, InputID, Sort)
SELECT @iAppDate, @iAppTime, ID, Name, @iDoctorId, Duration, ToDo, AppType, @iSlot, '', 'Y', {1}, {2}, TreatmentKind, EtcAppType
     , NonePatientPhone, @iUserID, NOW(), ExecuteFlag, SMSSendYN, AppColor, AppColorF, AppNote, @iNurseId, @iInputId, @iSlot
  FROM {0} WHERE Seq = @iSeq AND Valid = 'Y';", AppTime,
                    isCut ? "CASE WHEN ChangeType = '9' THEN '9' ELSE '1' END" : "'1'",
                    isCut ? "CASE WHEN IFNULL(KeyValue, 0) = 0 THEN Seq ELSE KeyValue END" : "0");

                // The new row's ID; 0 or less means the source was missing or invalid, or the
                // insert failed.
                int NewSeq = Sql.ExecuteInsertReturnID(mQueryString, param);
                if (NewSeq <= 0)
                {
                    SetParamValue(param, "@wStatus", "붙여넣을 예약이 없거나 저장 중 오류가 발생했습니다.");
                    return EndStep(param);
                }
                SetParamValue(param, "@wSeq", NewSeq);

                if (isCut)
                {
                    // Visits that point at the old booking are repointed to the new one before the
                    // old row is retired.
                    Sql.ExecuteNonQuery("UPDATE Visit SET AppTimeId = @wSeq, UpdId = @iUserID, UpdDate = NOW() WHERE AppTimeId = @iSeq AND Valid = 'Y';", param);
                    // The old row becomes history in the same KeyValue chain: its ChangeType is
                    // saved in ChangePreType, then set to '4', and Valid becomes 'N'. UndoProc
                    // finds rows by exactly these values.
                    Sql.ExecuteNonQuery(string.Format(@"
UPDATE {0} SET KeyValue = CASE WHEN IFNULL(KeyValue, 0) = 0 THEN Seq ELSE KeyValue END, ChangeDate = NOW(), ChangePreType = ChangeType, ChangeType = '4'
     , Valid = 'N', UpdID = @iUserID, UpdDate = NOW(), History = '[예약변경] 잘라내기'
 WHERE Seq = @iSeq;", AppTime), param);
                }
                SetParamValue(param, "@wOutparam1", NewSeq);
                return EndStep(param);
            }

            // The booking goes back to the row it was changed from: the latest retired row of the same KeyValue.
            private DataTable UndoProc(string AppTime, List<MySqlParameter> param)
            {
                // Finds the newest retired ChangeType '4' row of the same chain other than the
                // current row. KeyValue 0 (a copy or a never-moved booking) matches nothing.
                DataTable dt = Sql.ExecuteData(string.Format(@"
SELECT Seq FROM {0}
 WHERE KeyValue = @iKeyValue AND @iKeyValue <> 0 AND Seq <> @iSeq AND Valid = 'N' AND ChangeType = '4'
 ORDER BY Seq DESC LIMIT 1;", AppTime), param);
                if (dt.Rows.Count == 0)
                {
                    SetParamValue(param, "@wStatus", "변경취소할 예약 이력이 없습니다.");
                    return EndStep(param);
                }
                SetParamValue(param, "@wSeq", dt.Rows[0][0]);

                // Two statements in one call: revive the found row with its saved ChangeType ('1'
                // if none), then retire the current row.
                Sql.ExecuteNonQuery(string.Format(@"
UPDATE {0} SET Valid = 'Y', ChangeType = IFNULL(ChangePreType, '1'), ChangeDate = NOW(), UpdID = @iUserID, UpdDate = NOW() WHERE Seq = @wSeq;
UPDATE {0} SET Valid = 'N', ChangeDate = NOW(), UpdID = @iUserID, UpdDate = NOW(), History = '[예약변경취소]' WHERE Seq = @iSeq;", AppTime), param);
                // Output 1 holds the revived Seq.
                SetParamValue(param, "@wOutparam1", dt.Rows[0][0]);
                return EndStep(param);
            }
        }

        /// <summary>No screen asks for this page, so no tag of it is handled.</summary>
        public class str_CreateAppointment_ExecuteVisit : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                return null;
            }
        }

        public partial class str_CreatePatient : DataBase
        {
            // No screen asks for tag "CI".
            private DataTable CrmPersonInfo(List<MySqlParameter> param)
            {
                return null;
            }

            // 수납 리스트 (환자정보 수납 탭)
            private DataTable ReceiptProc(List<MySqlParameter> param)
            {
                // One row per valid receipt of the patient, newest first. TreatPrice is insured
                // plus non-insured price, RealPrice is cash plus card plus online, and Misu is
                // paid plus discount minus TreatPrice. For example, paid 30000, discount 0 and
                // price 50000 give −20000.
                mQueryString = @"
SELECT DATE_FORMAT(a.ReceiptDate, '%Y-%m-%d') AS ReceiptDate
     , IFNULL((SELECT Name FROM Doctor WHERE DoctorID = a.DoctorId), '') AS Doctor
     , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND Code = a.ReceiptCode), '') AS TxName
     , IFNULL(a.InsPrice, 0) + IFNULL(a.NonInsPrice, 0) AS TreatPrice
     , a.CashPrice, a.CardPrice, a.OnlinePrice
     , a.DiscountPrice AS DCPrice
     , a.CashPrice + a.CardPrice + a.OnlinePrice AS RealPrice
     , a.Done
     , a.CashPrice + a.CardPrice + a.OnlinePrice + IFNULL(a.DiscountPrice, 0) - IFNULL(a.InsPrice, 0) - IFNULL(a.NonInsPrice, 0) AS Misu
     , a.ID, a.PlanID, a.Singo
  FROM Receipt a
 WHERE a.ID = @iID AND a.Valid = 'Y'
 ORDER BY a.ReceiptDate DESC, a.ReceiptKey DESC;";
                return Sql.ExecuteData(mQueryString, param);
            }

            // SMS 리스트 (문자 탭)
            private DataTable GetSMSProc(List<MySqlParameter> param)
            {
                // The patient's message history, newest request first. Stat 3 reads 결과수신완료 when
                // the result is '100', empty or NULL, and 전송실패 otherwise. Type 3 with files is MMS
                // and without files is LMS.
                mQueryString = @"
SELECT 'N' AS AUD
     , a.MSeq AS SeqNo
     , CONVERT(a.request_time, char) AS SendDate
     , a.text AS Message
     , CASE WHEN a.stat = 0 THEN '전송전' WHEN a.stat = 1 THEN '전송중' WHEN a.stat = 2 THEN '전송완료'
            WHEN a.stat = 3 AND IFNULL(a.result, '100') IN ('100', '') THEN '결과수신완료'
            WHEN a.stat = 3 THEN '전송실패' ELSE '전송 오류' END AS Result
     , IFNULL(a.result, '') AS Err
     , CASE WHEN a.msg_type = '3' AND a.FileCnt > 0 THEN 'MMS' WHEN a.msg_type = '3' THEN 'LMS'
            WHEN a.msg_type = '6' THEN '알림톡' ELSE 'SMS' END AS SMSType
     , IFNULL(a.result2, '') AS Result2
  FROM MSG_Result a
 WHERE a.opt_ID = @iID
 ORDER BY a.request_time DESC;";
                return Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
