/*
 * Loads the doctor-choice rows saved for the current machine name and the current LoginInfo.UserID
 * into a list of DoctorChoice objects, one object per row. The Data property loads on first use
 * and reuses the list afterwards. GetData refreshes by clearing and refilling the same list
 * instance, so any caller already holding the list sees the new rows. Each row object is a plain
 * value holder, and reading its own Data would run a fresh query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    public class DoctorChoice
    {
        private List<DoctorChoice> mData;
        public List<DoctorChoice> Data
        {
            get
            {
                // An empty list counts as not loaded, so when the query finds no rows, every read
                // of Data queries again.
                if (mData == null || mData.Count == 0) GetData();
                return mData;
            }
        }

        #region ==========[필드]===========================================================

        string _userID;
        string _doctorId;
        string _pcName;
        string _choice;
        string _orderby;
        string _addDate;
        string _addId;
        string _updDate;
        string _updId;
        string _formGubun;

        #endregion

        #region ==========[속성]=====================

        public string UserID { get => _userID; set => _userID = value; }
        public string DoctorId { get => _doctorId; set => _doctorId = value; }
        public string PcName { get => _pcName; set => _pcName = value; }
        public string Choice { get => _choice; set => _choice = value; }
        public string Orderby { get => _orderby; set => _orderby = value; }
        public string AddDate { get => _addDate; set => _addDate = value; }
        public string AddId { get => _addId; set => _addId = value; }
        public string UpdDate { get => _updDate; set => _updDate = value; }
        public string UpdId { get => _updId; set => _updId = value; }
        public string FormGubun { get => _formGubun; set => _formGubun = value; }
        #endregion

        public void GetData()
        {

            // The list is cleared rather than replaced, so references already handed out by Data
            // stay valid after a reload.
            if (mData == null)
                mData = new List<DoctorChoice>();
            else
                mData.Clear();

            List<MySqlParameter> param = new List<MySqlParameter>
            {
                new MySqlParameter("@PCName", System.Environment.MachineName),
                new MySqlParameter("@UserID", LoginInfo.UserID)
            };

            // PCName and UserID are fixed by the WHERE clause, so the rows effectively come out
            // ordered by FormGubun, then OrderBy, then DoctorID.
            DataTable dt = Sql.ExecuteData("SELECT * FROM DoctorChoice WHERE PCName = @PCName AND UserID = @UserID ORDER BY UserID, FormGubun, PCNAME, OrderBy, DoctorID;", param);
            foreach (DataRow drow in dt.Rows)
            {
                // Every column is copied as text through ToString, so a DBNull value becomes an
                // empty string.
                mData.Add(new DoctorChoice
                {
                    UserID = drow["UserID"].ToString(),
                    DoctorId = drow["DoctorId"].ToString(),
                    PcName = drow["PcName"].ToString(),
                    Choice = drow["Choice"].ToString(),
                    Orderby = drow["Orderby"].ToString(),
                    AddDate = drow["AddDate"].ToString(),
                    AddId = drow["AddId"].ToString(),
                    UpdDate = drow["UpdDate"].ToString(),
                    UpdId = drow["UpdId"].ToString(),
                    FormGubun = drow["FormGubun"].ToString()

                });
            }
        }
    }
}
