/*
 * Loads every row of the DoctorGroupChoice table into a list of DoctorGroupChoice objects whose
 * fields all hold column values as strings. Data triggers the load on first access and returns the
 * cached list after that. Calling GetData again refreshes that same list in place. Nothing here
 * drops rows whose Valid is not Y, so inactive groups are in the list alongside active ones.
 */
using iProCloud.Util;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class DoctorGroupChoice
    {

        #region ==========[멤버]==========

        private List<DoctorGroupChoice> mData;
        public List<DoctorGroupChoice> Data
        {
            get
            {
                // A load that returned no rows leaves the list empty, which makes the next read of
                // Data query the table again.
                if (mData == null || mData.Count == 0) GetData();
                return mData;
            }
        }
        #endregion

        #region ==========[필드]==========
        string _sEQ;
        /// <summary>그룹명</summary>
        string _groupName;
        /// <summary>담당의</summary>
        string _doctorId;
        /// <summary>선택여부</summary>
        string _choice;
        /// <summary>정렬순서</summary>
        string _orderby;
        /// <summary>사용여부 Y/N</summary>
        string _valid;
        /// <summary>추가일시</summary>
        string _addDate;
        /// <summary>추가ID</summary>
        string _addId;
        /// <summary>수정일시</summary>
        string _updDate;
        /// <summary>수정ID</summary>
        string _updId;
        #endregion

        #region ==========[속성]==========
        public string SEQ { get => _sEQ; set => _sEQ = value; }
        /// <summary>그룹명</summary>
        public string GroupName { get => _groupName; set => _groupName = value; }
        /// <summary>담당의</summary>
        public string DoctorId { get => _doctorId; set => _doctorId = value; }
        /// <summary>선택여부</summary>
        public string Choice { get => _choice; set => _choice = value; }
        /// <summary>정렬순서</summary>
        public string Orderby { get => _orderby; set => _orderby = value; }
        /// <summary>사용여부 Y/N</summary>
        public string Valid { get => _valid; set => _valid = value; }
        /// <summary>추가일시</summary>
        public string AddDate { get => _addDate; set => _addDate = value; }
        /// <summary>추가ID</summary>
        public string AddId { get => _addId; set => _addId = value; }
        /// <summary>수정일시</summary>
        public string UpdDate { get => _updDate; set => _updDate = value; }
        /// <summary>수정ID</summary>
        public string UpdId { get => _updId; set => _updId = value; }
        #endregion

        #region ==========[메서드]=========

        public void GetData()
        {

            // Reusing the list keeps earlier references from Data pointing at the refreshed
            // contents.
            if (mData == null)
                mData = new List<DoctorGroupChoice>();
            else
                mData.Clear();

            // No parameters and no ORDER BY are given, so the row order is whatever the database
            // returns.
            DataTable dt = Sql.ExecuteData("SELECT * FROM DoctorGroupChoice;", null);
            foreach (DataRow drow in dt.Rows)
            {
                // Each column goes through ToString, so numeric or date columns arrive in their
                // default text form and DBNull becomes an empty string.
                mData.Add(new DoctorGroupChoice
                {
                    SEQ = drow["SEQ"].ToString(),
                    GroupName = drow["GroupName"].ToString(),
                    DoctorId = drow["DoctorId"].ToString(),
                    Choice = drow["Choice"].ToString(),
                    Orderby = drow["Orderby"].ToString(),
                    Valid = drow["Valid"].ToString(),
                    AddDate = drow["AddDate"].ToString(),
                    AddId = drow["AddId"].ToString(),
                    UpdDate = drow["UpdDate"].ToString(),
                    UpdId = drow["UpdId"].ToString()

                });
            }
        }




        #endregion








    }//class..
}//namespace..
