/*
 * Loads Visit rows for one date or a date range into a list and exposes that list through Datas.
 * GetDate must run first: Datas does not query, it only shows a message box when the list is null
 * or empty and then returns it anyway, so callers can get null.
 */
using welroRen.Control;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class VisitData
    {
        List<Visit> mData;
        public List<Visit> Datas
        {
            get
            {
                if (mData == null || mData.Count == 0)
                    welroRen.Control.iProMessageBox.Show("접수 데이터가 없습니다", "접수");
                return mData;
            }
        }

        public void GetDate(string date, string todate = "", bool used = true)
        {
            // An empty or null todate selects equality on @date; otherwise the range uses BETWEEN,
            // which includes both ends. Example: GetDate(d) gives WHERE VisitDate = @date, while
            // GetDate(d, t) gives WHERE VisitDate Between @date AND @todate.
            string where = "WHERE VisitDate " + (string.IsNullOrEmpty(todate) ? "= @date" : "Between @date AND @todate");
            // Both parameters are always sent, even when the chosen clause does not use @todate.
            var parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@date", date),
                new MySqlParameter("@todate", todate)
            };
            // The used flag is written into the text as 'Y' or 'N', so GetDate(d, "", false)
            // returns only rows with VALID = 'N'; results are sorted by VisitDATE, then ID.
            var dt = Util.Sql.ExecuteData($@"SELECT * FROM Visit {where} AND VALID = '{(used?"Y":"N")}' ORDER BY VisitDATE, ID;", parameters);

            // The list is reused and cleared only after the query returns, so a reference taken
            // from Datas earlier sees the new rows.
            if (mData == null) mData = new List<Visit>();
            else mData.Clear();

            foreach (DataRow dr in dt.Rows)
                mData.Add(new Visit
                {
                    VisitID = dr["VisitID"].ToString(),
                    ID = dr["ID"].ToString(),
                    VisitDate = dr["VisitDate"].ToString(),
                    VisitTime = dr["VisitTime"].ToString(),
                    AppTimeID = dr["AppTimeID"].ToString(),
                    DoctorID = dr["DoctorID"].ToString(),
                    VisitFlag = dr["VisitFlag"].ToString(),
                    TreatFlag = dr["TreatFlag"].ToString(),
                    CloseFlag = dr["CloseFlag"].ToString(),
                    GalreriaCloseFlag = dr["GalreriaCloseFlag"].ToString(),
                    ReferFlag = dr["ReferFlag"].ToString(),
                    ImgxFlag = dr["ImgxFlag"].ToString(),
                    ParentYN = dr["ParentYN"].ToString(),
                    ERYN = dr["ERYN"].ToString(),
                    PcName = dr["PcName"].ToString(),
                    PcName2 = dr["PcName2"].ToString(),
                    DateSeq = dr["DateSeq"].ToString(),
                    CallFlag = dr["CallFlag"].ToString(),
                    Memo = dr["Memo"].ToString(),
                    CheckYN = dr["CheckYN"].ToString(),
                    ExecuteFlag = dr["ExecuteFlag"].ToString(),
                    VisitColor = dr["VisitColor"].ToString(),
                    BeforeDoctorID = dr["BeforeDoctorID"].ToString(),
                    GoodocVisitFlag = dr["GoodocVisitFlag"].ToString(),
                    VisitNewColor = dr["VisitNewColor"].ToString(),
                    FirstPcName = dr["FirstPcName"].ToString(),
                    NurseID = dr["NurseID"].ToString(),
                    Valid = dr["Valid"].ToString(),
                    AddID = dr["AddID"].ToString(),
                    AddDate = dr["AddDate"].ToString(),
                    UpdID = dr["UpdID"].ToString(),
                    UpdDate = dr["UpdDate"].ToString()
                });
        }
    }
}
