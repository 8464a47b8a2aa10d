/*
 * Loads recall rows for a single date or a date range from the Recall table into a list of Recall
 * objects. GetDate builds the query, runs it through Sql.ExecuteData, reuses or creates the list,
 * and copies each row into a Recall column by column. Datas then returns that same list.
 */
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

using welroRen.Control;

namespace iProCloud.Model {
    public class RecallData {
        private List<Recall> mData;
        /// <summary>
        /// If nothing has been loaded, or the last load found no rows, reading Datas shows a
        /// message box and then still returns the list. That list is null if GetDate was never
        /// called.
        /// </summary>
        public List<Recall> Datas {
            get {
                if(mData == null || mData.Count == 0) {
                    iProMessageBox.Show("리콜 데이터가 없습니다", "리콜");
                }
                return mData;
            }
        }

        public void GetDate(string date, string todate="", bool valid=true) {
            // A null or empty todate produces "WHERE RecallDate = @date". A value produces "WHERE
            // RecallDate Between @date AND @todate", which includes both end dates.
            string strWhere = "WHERE RecallDate " + (String.IsNullOrEmpty(todate) ? "= @date" : "Between @date AND @todate");
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@date", date ?? ""));
            // Both parameters are always supplied, even when the query uses only @date, and null
            // arguments are sent as empty strings.
            param.Add(new MySqlParameter("@todate", todate ?? ""));
            // When valid is true, only rows with VALID 'Y' are kept; when false, only rows with
            // 'N'. Rows come back ordered by date, then time, then ID.
            DataTable dt = Sql.ExecuteData("SELECT * FROM Recall " + strWhere + " AND VALID = '" + (valid ? "Y" : "N") + "' ORDER BY RecallDATE, RecallTIME, ID;", param);

            // The list is cleared only after the query has returned, so if ExecuteData throws, the
            // results of the previous load stay in place.
            if(mData == null)
                mData = new List<Recall>();
            else
                mData.Clear();

            // Each column is read by name through the DataRow indexer and passed through ToString,
            // so a NULL becomes an empty string, and rows are added in the order the query
            // returned them.
            foreach(DataRow row in dt.Rows) {
                Recall data = new Recall();
                data.RecallID = row["RecallID"].ToString();
                data.ID = row["ID"].ToString();
                data.DoctorId = row["DoctorId"].ToString();
                data.RecallDate = row["RecallDate"].ToString();
                data.RecallTime = row["RecallTime"].ToString();
                data.Duration = row["Duration"].ToString();
                data.Slot = row["Slot"].ToString();
                data.Contact = row["Contact"].ToString();
                data.Method = row["Method"].ToString();
                data.Result = row["Result"].ToString();
                data.Note = row["Note"].ToString();
                data.Type = row["Type"].ToString();
                data.Todo = row["Todo"].ToString();
                data.ChangeDate = row["ChangeDate"].ToString();
                data.ChangeType = row["ChangeType"].ToString();
                data.Valid = row["Valid"].ToString();
                data.AddId = row["AddId"].ToString();
                data.AddDate = row["AddDate"].ToString();
                data.UpdId = row["UpdId"].ToString();
                data.UpdDate = row["UpdDate"].ToString();
                data.SMSSendYN = row["SMSSendYN"].ToString();
                data.AppColor = row["AppColor"].ToString();
                data.NurseID = row["NurseID"].ToString();
                data.InputID = row["InputID"].ToString();
                data.ExecFlag = row["ExecFlag"].ToString();
                data.Sort = row["Sort"].ToString();
                data.KeyValue = row["KeyValue"].ToString();
                data.ChangePreType = row["ChangePreType"].ToString();

                mData.Add(data);
            }
        }
    }
}
