/*
 * Loads sort-order rows from the ManagerSort table and returns them as ManagerSort objects, so one
 * instance serves as both the loader and the row type. Reading Data calls GetData with the current
 * Gubun whenever the list is null or empty. GetData fills the shared list by mapping each returned
 * row into a new ManagerSort, and the list inside each of those new objects is never loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.Model {
    public class ManagerSort {
        /// <summary>
        /// Holds the raw table returned by the most recent GetData call.
        /// </summary>
        private DataTable mdtData;
        private List<ManagerSort> mData;
        public List<ManagerSort> Data { 
            get { 
                // An empty result counts as not loaded, so if the table has no rows for this
                // Gubun, every read of Data runs the query again.
                if (mData == null || mData.Count == 0) 
                    GetData(Gubun);

                return mData;
            } 
        }

        private string _doctorID;
        public string DoctorID { get => _doctorID; set => _doctorID = value; }

        private string _gubun;
        public string Gubun { get => _gubun; set => _gubun = value; }

        private int _disSeq;
        public int DisSeq { get => _disSeq; set => _disSeq = value; }

        private string _addID;
        public string AddID { get => _addID; set => _addID = value; }

        private string _addDate;
        public string AddDate { get => _addDate; set => _addDate = value; }

        private string _updID;
        public string UpdID { get => _updID; set => _updID = value; }

        private string _updDate;
        public string UpdDate { get => _updDate; set => _updDate = value; }

        public void GetData(string p_gubun="") {
            if (mData == null)
                mData = new List<ManagerSort>();
            else
                mData.Clear();

            // A null or empty p_gubun drops the WHERE clause and returns every group, ordered by
            // GUBUN and then DisSeq. A value returns only that group's rows, ordered by DisSeq.
            string strWhere = String.Format("{0}", (String.IsNullOrEmpty(p_gubun) ? "" : "WHERE GUBUN = @gubun"));
            string query = String.Format("SELECT * FROM ManagerSort {0} ORDER BY GUBUN, DisSeq;", strWhere);
            List<MySqlParameter> param = new List<MySqlParameter>();
            // The parameter is added even when the query has no @gubun placeholder, and a null
            // value is sent as an empty string.
            param.Add(new MySqlParameter("@gubun", p_gubun ?? ""));

            mdtData = Sql.ExecuteData(query, param);

            foreach (DataRow row in mdtData.Rows) {
                ManagerSort data = new ManagerSort();
                data._doctorID = row["DoctorID"].ToString();
                data._gubun = row["Gubun"].ToString();
                // DisSeq is read through IsNull.ToInt with 0 as the fallback argument.
                data._disSeq = IsNull.ToInt(row["DisSeq"], 0);
                data._addID = row["AddID"].ToString();
                data._addDate = row["AddDate"].ToString();
                data._updID = row["UpdID"].ToString();
                data._updDate = row["UpdDate"].ToString();

                mData.Add(data); 
            }
        }
    }
}
