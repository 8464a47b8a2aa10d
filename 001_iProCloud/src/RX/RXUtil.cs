/*
 * Builds change-history text for an appointment or recall from the MySQL tables, and memoizes it
 * per Seq in a list the caller owns. Callers reuse that list across calls, and any cached entry,
 * even an empty one, stops later queries for the same Seq.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using iProCloud.Util.RXCommon;
using System.Data;
using DevExpress.XtraPrinting;
using MySql.Data.MySqlClient;

namespace iProCloud.RX
{
    public static class RXUtil
    {
        /// <summary>
        /// p_recall picks the Recall tables over AppTime, and p_visit allows a lookup by Seq alone
        /// when there is no key value.
        /// </summary>
        public static string getHistory(List<RX_AppTime.AppHistory> p_appHistoryList, string p_seq, string p_id, string p_keyvalue, bool p_recall, bool p_visit)
        {
            if (p_appHistoryList == null) return "";

            // Outside visit mode a history needs both a Seq and a real key value, where "0" means
            // none.
            if (!p_visit && (string.IsNullOrEmpty(p_seq) || string.IsNullOrEmpty(p_keyvalue) || p_keyvalue.Equals("0"))) return "";

            string history = "";

            if (p_appHistoryList.Where(r => r.Seq.Equals(p_seq)).Count() <= 0)
            {

                string sql = "";
                // A key value of "0" gets here only when p_visit is true, because the guard above
                // returns otherwise.
                if (p_keyvalue.Equals("0"))
                {
                    /*********************************************************
                     * 리콜&내방예약 일때, 신규 또는, 예약일에서 Visit에서 입력 했을 경우.
                     * 
                     * View Visit에서 Visit History 보여주기 - 2021.07.01
                     */

                    if (p_visit)
                    {
                        // Formats the one Recall or AppTime record identified by Seq.
                        if (p_recall)
                        {
                            sql = @"
SELECT CONCAT('리콜일:', DATE_FORMAT(RecallDate, '%Y-%m-%d'),', ', '변경일:', ChangeDate, ' >>> ', History) as Memo
  FROM Recall
 WHERE RecallID = @seq
   AND History <> '';";
                        }
                        else
                        {
                            sql = @"
SELECT CONCAT('예약일:', DATE_FORMAT(AppDate, '%Y-%m-%d'),', ', '변경일:', ChangeDate, ' >>> ', History) as Memo
  FROM AppTime
 WHERE Seq = @seq
   AND History <> '';";
                        }

                        List<MySqlParameter> parameters = new List<MySqlParameter>
                        {
                            new MySqlParameter("@seq", p_seq)
                        };

                        DataTable dt = iProCloud.Util.Sql.ExecuteData(sql, parameters);
                        // Only the first matching row is used on this path.
                        if (dt != null && dt.Rows.Count > 0)
                            history = iProCloud.Util.IsNull.ToStr(dt.Rows[0][0]);
                    }

                    // The result is cached even when it is empty, so the lookup is not repeated.
                    p_appHistoryList.Add(new RX_AppTime.AppHistory()
                    {
                        Seq = p_seq,
                        History = history
                    });
                }
                else
                {
                    if (p_recall)
                    {
                        // Gathers the recall whose RecallID is the key value, recalls linked to it
                        // through KeyValue, and AppTimeEtc rows with TreatmentKind '2', ordered by
                        // RecallID, keeping only rows that have history.
                        sql = @"
SELECT CONCAT('리콜일:', DATE_FORMAT(RecallDate, '%Y-%m-%d'),', ', '변경일:', ChangeDate, ' >>> ', History) as Memo
   FROM (SELECT RecallID, RecallDate, ChangeDate, History
          FROM Recall
         WHERE ID = @id
           AND RecallID = @keyvalue
        UNION ALL
        SELECT RecallID, RecallDate, ChangeDate, History
          FROM Recall
         WHERE ID = @id
           AND KeyValue = @keyvalue
        UNION ALL
        SELECT Seq, AppDate, ChangeDate, History
          FROM AppTimeEtc
         WHERE ID = @id
           AND KeyValue = @keyvalue
           AND TreatmentKind = '2'
         ORDER BY RecallID) A
 WHERE History <> '';";
                    }
                    else
                    {
                        // Appointments follow the same shape: the AppTime row whose Seq is the key
                        // value, AppTime rows linked by KeyValue, and linked AppTimeEtc rows of
                        // any kind, ordered by Seq.
                        sql = @"
SELECT CONCAT('예약일:', DATE_FORMAT(AppDate, '%Y-%m-%d'),', ', '변경일:', ChangeDate, ' >>> ', History) as Memo
   FROM (SELECT Seq, AppDate, ChangeDate, History
          FROM AppTime
         WHERE ID = @id
           AND Seq = @keyvalue
        UNION ALL
        SELECT Seq, AppDate, ChangeDate, History
          FROM AppTime
         WHERE ID = @id
           AND KeyValue = @keyvalue
        UNION ALL
        SELECT Seq, AppDate, ChangeDate, History
          FROM AppTimeEtc
         WHERE ID = @id
           AND KeyValue = @keyvalue
         ORDER BY Seq) A
 WHERE History <> '';";
                    }

                    List<MySqlParameter> parameters = new List<MySqlParameter>
                    {
                        new MySqlParameter("@keyvalue", p_keyvalue),
                        new MySqlParameter("@id", p_id)
                    };

                    DataTable dt = iProCloud.Util.Sql.ExecuteData(sql, parameters);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dRow in dt.Rows)
                        {
                            // Rows are joined with CRLF and no trailing separator, so rows "A" and
                            // "B" give "A\r\nB".
                            history += (!string.IsNullOrEmpty(history) ? "\r\n" : "") + iProCloud.Util.IsNull.ToStr(dRow[0]);
                        }
                    }

                    // The entry is keyed by p_seq, although this query is driven by p_keyvalue and
                    // p_id.
                    p_appHistoryList.Add(new RX_AppTime.AppHistory()
                    {
                        Seq = p_seq,
                        History = history
                    });
                }
               
            }

            // Both branches add an entry for p_seq on a miss, so the cached entry can be read back
            // for a hit and a fresh query alike.
            history = p_appHistoryList.Where(r => r.Seq.Equals(p_seq)).FirstOrDefault().History;
            return history; 
        }
    }
}
