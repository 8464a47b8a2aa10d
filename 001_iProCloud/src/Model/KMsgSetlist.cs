/*
 * KMsgSetlist is one row of the KMsgSetlist table, and KMsgSetlistData is its loader. GetDate
 * fetches either every row or only the rows matching one k_MsgID, and refills a single list in
 * place. Datas only returns that list and never loads anything. If GetDate has not run first,
 * Datas shows a message box and returns null.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class KMsgSetlist
    {
        public string k_MsgID { get; set; }
        public string k_msg_type { get; set; }
        public string k_subject { get; set; }
        public string k_text { get; set; }
        public string k_text2 { get; set; }
        public string k_next_type { get; set; }
        public string k_template_code { get; set; }
        public string k_ButtonName { get; set; }
        public string k_ButtonUrl_mobile { get; set; }
        public string k_ButtonUrl_pc { get; set; }
        public string k_attach { get; set; }
        public string DFormat { get; set; }
        public string TFormat { get; set; }
        public string DaysFormat { get; set; }
        public string k_MsgGubun { get; set; }
        /// <summary>
        /// DisSeq is kept as text here, unlike the int DisSeq of the other models.
        /// </summary>
        public string DisSeq { get; set; }
        public string Valid { get; set; }
        public string SendTelNo { get; set; }
        public string AddID { get; set; }
        public DateTime AddDate { get; set; }
        public string UpdID { get; set; }
        public DateTime UpdDate { get; set; }
        public string MsgGubun { get; set; }
    }

    public class KMsgSetlistData
    {
        List<KMsgSetlist> mData;

        /// <summary>
        /// When the list is null or empty, a message box is shown before returning. Callers get
        /// null if GetDate was never called, or an empty list after a fetch that found no rows.
        /// </summary>
        public List<KMsgSetlist> Datas
        {
            get
            {
                if (mData == null || mData.Count == 0)
                {
                    welroRen.Control.iProMessageBox.Show("알림톡 상용구가 없습니다", "알림톡 상용구");
                }
                return mData;
            }
        }

        public void GetDate(string p_kmsgid = "")
        {
            // With p_kmsgid "A1", the statement becomes "SELECT * FROM KMsgSetlist WHERE k_MsgID =
            // @k_MsgID;" bound to "A1". With null or "", there is no WHERE clause, so every row is
            // returned and the parameter goes unused.
            string sqlText = !string.IsNullOrEmpty(p_kmsgid) ? "WHERE k_MsgID = @k_MsgID;" : "";

            // The ?? "" keeps a null p_kmsgid from reaching the parameter value.
            DataTable dtData = Sql.ExecuteData($"SELECT * FROM KMsgSetlist {sqlText}", new List<MySqlParameter> { new MySqlParameter("@k_MsgID", p_kmsgid ?? "") });

            // The query runs before the list is touched, so if that call throws, the previous
            // contents stay as they were.
            if (mData == null)
            { mData = new List<KMsgSetlist>(); }
            else
            { mData.Clear(); }

            foreach (DataRow dr in dtData.Rows)
            {
                mData.Add(new KMsgSetlist
                {
                    k_MsgID = dr["k_MsgID"].ToString(),
                    k_msg_type = dr["k_msg_type"].ToString(),
                    k_subject = dr["k_subject"].ToString(),
                    k_text = dr["k_text"].ToString(),
                    k_text2 = dr["k_text2"].ToString(),
                    k_next_type = dr["k_next_type"].ToString(),
                    k_template_code = dr["k_template_code"].ToString(),
                    k_ButtonName = dr["k_ButtonName"].ToString(),
                    k_ButtonUrl_mobile = dr["k_ButtonUrl_mobile"].ToString(),
                    k_ButtonUrl_pc = dr["k_ButtonUrl_pc"].ToString(),
                    k_attach = dr["k_attach"].ToString(),
                    DFormat = dr["DFormat"].ToString(),
                    TFormat = dr["TFormat"].ToString(),
                    DaysFormat = dr["DaysFormat"].ToString(),
                    k_MsgGubun = dr["k_MsgGubun"].ToString(),
                    DisSeq = dr["DisSeq"].ToString(),
                    Valid = dr["Valid"].ToString(),
                    SendTelNo = dr["SendTelNo"].ToString(),
                    AddID = dr["AddID"].ToString(),
                    AddDate = dr["AddDate"].ToDateTime(),
                    UpdID = dr["UpdID"].ToString(),
                    UpdDate = dr["UpdDate"].ToDateTime(),
                    MsgGubun = dr["MsgGubun"].ToString(),
                });
            }
        }
    }
}
