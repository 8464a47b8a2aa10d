/*
 * Loads every row of the SetDoctorChair table into a list of SetDoctorChair objects, each holding
 * one chair's columns as strings. Data calls GetData on first use and returns the cached list
 * after that. GetData can be called again to refill the same list, and it also keeps the last
 * DataTable in mdt.
 */
using iProCloud.Util;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class SetDoctorChair
    {
        #region ==========[멤버]==========

        /// <summary>
        /// Keeps the DataTable read by the most recent GetData call; it is replaced on each load.
        /// </summary>
        DataTable mdt;

        private List<SetDoctorChair> mData;
        public List<SetDoctorChair> Data
        {
            get
            {
                // An empty list triggers a load, so with an empty table every read of Data repeats
                // the query.
                if (mData == null || mData.Count == 0) GetData();
                return mData;
            }
        }
        #endregion

        #region ==========[필드]==========
        /// <summary>의료기관코드</summary>
        string _doctorId;
        /// <summary>의자번호</summary>
        string _seq;
        /// <summary>의자이름</summary>
        string _chairName;
        /// <summary>표시순서</summary>
        string _disSeq;
        string _addId;
        string _addDate;
        string _updId;
        string _updDate;
        #endregion

        #region ==========[속성]==========
        /// <summary>거래처</summary>
        public string DoctorId { get => _doctorId; set => _doctorId = value; }
        /// <summary>의자번호</summary>
        public string Seq { get => _seq; set => _seq = value; }
        /// <summary>의자이름</summary>
        public string ChairName { get => _chairName; set => _chairName = value; }
        /// <summary>표시순서</summary>
        public string DisSeq { get => _disSeq; set => _disSeq = value; }
        public string AddId { get => _addId; set => _addId = value; }
        public string AddDate { get => _addDate; set => _addDate = value; }
        public string UpdId { get => _updId; set => _updId = value; }
        public string UpdDate { get => _updDate; set => _updDate = value; }
        #endregion

        #region ==========[메서드]=========

        public void GetData()
        {

            // Clearing the existing list keeps references obtained from Data valid across reloads.
            if (mData == null)
                mData = new List<SetDoctorChair>();
            else
                mData.Clear();

            // No WHERE or ORDER BY is applied, so chairs for every DoctorId come back in database
            // order, and DisSeq is not used for sorting here.
            mdt = Sql.ExecuteData("SELECT * FROM SetDoctorChair;", null);

            foreach (DataRow drow in mdt.Rows)
            {
                mData.Add(new SetDoctorChair
                {
                    DoctorId = drow["DoctorId"].ToString(),
                    Seq = drow["Seq"].ToString(),
                    ChairName = drow["ChairName"].ToString(),
                    DisSeq = drow["DisSeq"].ToString(),
                    AddId = drow["AddId"].ToString(),
                    AddDate = drow["AddDate"].ToString(),
                    UpdId = drow["UpdId"].ToString(),
                    UpdDate = drow["UpdDate"].ToString()
                });
            }
        }




        #endregion








    }//class..
}//namespace..
