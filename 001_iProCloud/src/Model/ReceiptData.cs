/*
 * Loads receipts for a single date or a date range from the Receipt table into a list of Receipt
 * objects. GetDate empties or creates the shared list, builds a parameterized WHERE clause on
 * ReceiptDate, runs the query through Sql.ExecuteData and copies each row into a Receipt column by
 * column. Data then returns that list, and only GetDate changes it.
 */
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.Model {
    public class ReceiptData {
        /// <summary>
        /// GetDate fills this list and Data returns it; it stays null until GetDate is first
        /// called.
        /// </summary>
        private List<Receipt> mData;
        public List<Receipt> Data {
            get {
                // A null or empty list shows a message box, and then the same list is returned
                // anyway. Callers therefore get null before any load and an empty list after a
                // load that found nothing.
                if(mData == null || mData.Count == 0) {
                    iProMessageBox.Show("Receipt 데이터가 없습니다", "Doctor");
                }
                return mData;
            }
        }

        /// <summary>
        /// When used is true, only rows with VALID 'Y' are selected; when false, only rows with
        /// 'N'. Passing a todate turns the single-day match into a range that includes both ends.
        /// </summary>
        public void GetDate(string date, string todate = "", bool used =true) {
            // The list is cleared before the query runs, so if ExecuteData throws, the list is
            // left empty instead of keeping the previous rows.
            if(mData == null)
                mData = new List<Receipt>();
            else
                mData.Clear();

            // For example, GetDate(d) produces "WHERE ReceiptDate = @date", and GetDate(d, t)
            // produces "WHERE ReceiptDate Between @date AND @todate", with both d and t included
            // by SQL BETWEEN.
            string strWhere = "WHERE ReceiptDate " + (String.IsNullOrEmpty(todate) ? "= @date" : "Between @date AND @todate");
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@date", date ?? ""));
            // @todate is passed even when the query has no placeholder for it, and null arguments
            // are sent as empty strings.
            param.Add(new MySqlParameter("@todate", todate ?? ""));
            // Rows are ordered by ReceiptDATE only, so receipts on the same date come back in
            // whatever order the database returns them.
            DataTable dt = Sql.ExecuteData("SELECT * FROM Receipt " + strWhere + " AND VALID = '" + (used ? "Y" : "N") + "' ORDER BY ReceiptDATE;", param);

            foreach(DataRow row in dt.Rows) {
                Receipt data = new Receipt();

                // Each column is read by name, so a column missing from the result makes the
                // DataRow indexer throw. Every value goes through ToString, which turns NULL into
                // an empty string.
                data.ReceiptKey = row["ReceiptKey"].ToString();
                data.ReceiptID = row["ReceiptID"].ToString();
                data.ID = row["ID"].ToString();
                data.ReceiptDate = row["ReceiptDate"].ToString();
                data.TreatDate = row["TreatDate"].ToString();
                data.DoctorId = row["DoctorId"].ToString();
                data.ReceiptCode = row["ReceiptCode"].ToString();
                data.ReceiptPrice = row["ReceiptPrice"].ToString();
                data.CardCode = row["CardCode"].ToString();
                data.CardPrice = row["CardPrice"].ToString();
                data.CardFeePrice = row["CardFeePrice"].ToString();
                data.CashPrice = row["CashPrice"].ToString();
                data.OnlinePrice = row["OnlinePrice"].ToString();
                data.DiscountRate = row["DiscountRate"].ToString();
                data.DiscountPrice = row["DiscountPrice"].ToString();
                data.DiscountGubun = row["DiscountGubun"].ToString();
                data.AddDisPrice = row["AddDisPrice"].ToString();
                data.HealthApp = row["HealthApp"].ToString();
                data.Singo = row["Singo"].ToString();
                data.Done = row["Done"].ToString();
                data.BeautiPrice = row["BeautiPrice"].ToString();
                data.BeautiVat = row["BeautiVat"].ToString();
                data.PlanID = row["PlanID"].ToString();
                data.Note = row["Note"].ToString();
                data.PrePrice = row["PrePrice"].ToString();
                data.CloseDate = row["CloseDate"].ToString();
                data.CloseId = row["CloseId"].ToString();
                data.CancelDate = row["CancelDate"].ToString();
                data.CancelId = row["CancelId"].ToString();
                data.CancelNote = row["CancelNote"].ToString();
                data.Receiptor = row["Receiptor"].ToString();
                data.TreatGubun = row["TreatGubun"].ToString();
                data.ReceiptGroup = row["ReceiptGroup"].ToString();
                data.InsPrice = row["InsPrice"].ToString();
                data.NonInsPrice = row["NonInsPrice"].ToString();
                data.Valid = row["Valid"].ToString();
                data.AddId = row["AddId"].ToString();
                data.AddDate = row["AddDate"].ToString();
                data.UpdId = row["UpdId"].ToString();
                data.UpdDate = row["UpdDate"].ToString();
                data.InsCustomChk = row["InsCustomChk"].ToString();
                data.InsSelfPrice = row["InsSelfPrice"].ToString();
                data.NonTreatPrice = row["NonTreatPrice"].ToString();
                data.C34 = row["C34"].ToString();
                data.NonEtcPrice = row["NonEtcPrice"].ToString();
                data.NonEtcName = row["NonEtcName"].ToString();
                data.CD = row["CD"].ToString();
                data.HPrice = row["HPrice"].ToString();
                data.Singoed = row["Singoed"].ToString();
                data.AutoSingoed = row["AutoSingoed"].ToString();
                data.ExceptCash = row["ExceptCash"].ToString();
                data.ExceptCard = row["ExceptCard"].ToString();
                data.ExceptOnline = row["ExceptOnline"].ToString();
                data.ChargeChk = row["ChargeChk"].ToString();
                data.SubstractKey = row["SubstractKey"].ToString();
                data.GalreriaTreatId = row["GalreriaTreatId"].ToString();
                data.ItemsCode = row["ItemsCode"].ToString();
                data.SubstractSelfPrice = row["SubstractSelfPrice"].ToString();
                data.CreditReceiptID = row["CreditReceiptID"].ToString();
                data.KioskReceiptID = row["KioskReceiptID"].ToString();

                // Receipts are added in query order, so the list follows the ORDER BY above.
                mData.Add(data);
            }
        }
    }
}
